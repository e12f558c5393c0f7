/*
 * Normalizes lowercase words through two static mechanisms: a suffix rewrite table, and word
 * groups in which one member stands for the whole group. The static constructor fills Prefixes and
 * Suffixes from StringTable before any member is used, so Normalize needs no setup. MatchVariant
 * reads WordGroups, which stays null until LoadWordGroups runs. Normalize rewrites at most one
 * ending per call, using the first Suffixes row that applies, or else it may drop a final
 * character. MatchVariant maps a word, or a Prefixes entry joined to a group member, onto the
 * group's first member. The other loaders each rebuild one static list from an embedded resource,
 * one entry per line.
 */
using System;
using App.Resources;

namespace App.Forms
{
	public class WordNormalizer
	{
		/// <summary>
		/// Prefixes that MatchVariant tries, in array order, in front of a group member. The static
		/// constructor gives it 43 slots, and two strings fill two slots each. A repeat can only
		/// match where its first copy already matched, so it never changes a result.
		/// </summary>
		private static string[] Prefixes;
		/// <summary>
		/// Suffix rewrite rules, one row per rule: column 0 is the ending to find and column 1 is
		/// what replaces it. Normalize scans the rows in index order and stops at the first row
		/// that applies. The order of the rows therefore decides which ending wins when several fit
		/// a word.
		/// </summary>
		private static string[,] Suffixes;
		
		/// <summary>
		/// Each element is itself an ArrayList of normalized strings, and its index 0 entry is the
		/// canonical form. LoadWordGroups fills this list and MatchVariant reads it. It is null
		/// until LoadWordGroups has run.
		/// </summary>
		public static System.Collections.ArrayList WordGroups;
		/// <summary>
		/// Each of these three lists is null until its own loader runs. Each loader call replaces
		/// its list with a new one rather than appending to it.
		/// </summary>
		public static System.Collections.ArrayList KnownWords;
		public static System.Collections.ArrayList StopWords;
		public static System.Collections.ArrayList RawWords;
		/// <summary>
		/// Every member is static, so an instance made here carries no state of its own, and
		/// creating one changes nothing.
		/// </summary>
		public WordNormalizer()
		{
			
		}
		
		/// <summary>
		/// Scans groups in list order and members in index order and returns on the first hit, so a
		/// word found in two groups maps to the earlier group's first member. It sets matched to
		/// true on success but never sets it back to false, so the caller must clear it before the
		/// call. With no hit the word comes back unchanged. Iterating a null WordGroups throws,
		/// which is the case until LoadWordGroups has run.
		/// </summary>
		public static string MatchVariant(string word, ref bool matched)
		{
			foreach (System.Collections.ArrayList group in WordGroups)
            {
                for (int index = 0; index < group.Count; index++)
                {
                    // This is an ordinal comparison. The word must already be trimmed, lowercased
                    // and passed through TextNormalizer.RemoveDiacritics like the stored members, or it never
                    // matches.
                    if ((string) group[index] == word)
                    {
                        // Because word equals the member here, the Replace returns the group's
                        // first member. For example, with the group ("ab", "cd") the word "cd"
                        // becomes "ab", and "ab" maps to itself.
                        matched = true;
                        return word.Replace((string) group[index], (string) group[0]);
                    }
                    else if (word.EndsWith((string) group[index]))
                    {
                        // Ending with the member is not enough: the word must be exactly one
                        // Prefixes entry followed by the member. With the group ("ab", "cd") and a
                        // prefix P, the word P + "cd" returns P + "ab" and keeps the prefix. A
                        // word with extra characters before the prefix falls through to the next
                        // member.
                        foreach (string prefix in Prefixes)
                        {
                            if (prefix + ((string) group[index]) == word)
                            {
                                matched = true;
                                return prefix + (string) group[0];
                            }
                        }
                    }
                }
            }

			// Reached only when no group member matched, either exactly or behind a prefix, and
			// matched is left as the caller set it.
			return word;
		}
		
		/// <summary>
		/// Rewrites at most one ending, trying every Suffixes row before falling back to a
		/// one-character trim. The input is expected in the same lowercased form as the table. A
		/// word that hits a row comes back without the Trim that the fallback path applies.
		/// </summary>
		public static string Normalize(string word)
		{
		    // Padding with StringEntry62 lets each key be matched together with that marker. The
		    // replacement from column 1 does not add the marker back, so a rewritten result
		    // carries no padding.
		    string padded = word + (StringTable.StringEntry62());
			
			// Suffixes.Length counts the cells of both columns, so its 558 cells halve to 279 rows
			// and every row is tried.
			for(int i = 0; i < (Suffixes.Length / 2); i++)
			{
				// A row applies only if three tests pass: the padded length minus the key length
				// minus one exceeds 3, the padded word ends with key plus marker, and the key is
				// not 2 characters long. For a padded length of 10 and a 5-character key, 10 - 5 -
				// 1 = 4 passes; with a 6-character key, 10 - 6 - 1 = 3 fails. A row whose key is 2
				// characters long never applies, whatever word is given.
				if((((padded.Length - Suffixes[i, 0].Length) - 1) > 3) && (padded.EndsWith((Suffixes[i, 0] + (StringTable.StringEntry62())))) && (Suffixes[i, 0].Length != 2))
				{
				    // String.Replace rewrites every occurrence of key plus marker, not only the
				    // final one. The first row that applies ends the call, so one Normalize call
				    // never applies two rows. A result that still ends in another key needs a
				    // second call.
				    string result = padded.Replace((Suffixes[i, 0] + (StringTable.StringEntry62())), Suffixes[i, 1]);
					
					return result;
				}
			}
			
			// Fallback when no row applied: a word longer than 3 characters that ends with
			// StringEntry240 loses its final character, unless its second-to-last character occurs
			// in StringEntry1828. For a 6-character word, the character at index 4 is checked
			// against StringEntry1828 and the one at index 5 is removed.
			if((((word.Length > 3) && (word.EndsWith((StringTable.StringEntry240())))) && ((StringTable.StringEntry1828().IndexOf(word.Substring((word.Length - 2), 1)) == -1))))
			{
				word = (word.Remove((word.Length - 1), 1));
			}
			
			// Trim runs only on this fallback path, whether or not a character was removed.
			return (word.Trim());
		}
		
		/// <summary>
		/// Rebuilds WordGroups from the CY resource, one group per line, so the first kept part of
		/// each line becomes that group's canonical form for MatchVariant. WordGroups is replaced
		/// before the try. A failed read therefore keeps the groups added before the failure, and a
		/// new call never appends to an older list.
		/// </summary>
		public static void LoadWordGroups()
		{
			WordGroups = (new System.Collections.ArrayList());
			
			try
			{
				System.IO.StringReader reader = (new System.IO.StringReader(dorrimex.Properties.Resources.CY()));
				string line = null;
				
				while((line = reader.ReadLine()) != null)
				{
				    System.Collections.ArrayList group = (new System.Collections.ArrayList());
				    // Each character of StringEntry1829 is a separator on its own; the string as a
				    // whole is not treated as one separator.
				    string[] parts = (line.Split(((StringTable.StringEntry1829()).ToCharArray())));
					
					foreach (string part in parts)
					{
					    // This is the form MatchVariant's ordinal comparison expects: trimmed,
					    // lowercased with the current culture, then passed through
					    // TextNormalizer.RemoveDiacritics.
					    string normalized = (TextNormalizer.RemoveDiacritics((part.Trim().ToLower())));
						
						// Parts equal to StringEntry6 after normalization are skipped, so they
						// never become members or the canonical index 0 entry.
						if (normalized != (StringTable.StringEntry6()))
						{
							group.Add(normalized);
						}
					}
					
					// A line whose parts were all skipped adds no group, so every stored group has
					// an index 0 entry for MatchVariant to return.
					if((group.Count > 0))
					{
						WordGroups.Add(group);
					}
				}
				
				reader.Close();
			}
			catch (System.Exception)
			{
			    
			}
		}
		
		/// <summary>
		/// Rebuilds KnownWords from the Cx resource, one entry per line, in the same trimmed,
		/// lowercased, TextNormalizer.RemoveDiacritics form. Unlike word groups, no line is skipped, so blank
		/// lines also add an entry. Failures are swallowed and keep the lines read so far.
		/// </summary>
		public static void LoadKnownWords()
		{
			// Set before the try, so KnownWords is non-null when this method returns, even if the
			// resource read throws at once.
			KnownWords = (new System.Collections.ArrayList());
			
			try
			{
				System.IO.StringReader reader = (new System.IO.StringReader(dorrimex.Properties.Resources.Cx()));
				string line = null;
				
				while((line = reader.ReadLine()) != null)
				{
					line = (TextNormalizer.RemoveDiacritics((line.Trim().ToLower())));
					
					// Repeats are kept as well, so a line that occurs twice in the resource
					// appears twice, and the list holds one entry per resource line.
					KnownWords.Add(line);
				}
				
				reader.Close();
			}
			catch (System.Exception)
			{
			    
			}
		}
		
		/// <summary>
		/// Rebuilds StopWords from the CW resource one line at a time; each line is trimmed,
		/// lowercased with the current culture and passed through TextNormalizer.RemoveDiacritics.
		/// Every line is kept, blank or repeated. An exception stops the read silently and leaves
		/// the lines added before it.
		/// </summary>
		public static void LoadStopWords()
		{
			// Replaced before reading, so a second call discards the previous list, and this
			// method never leaves StopWords null.
			StopWords = (new System.Collections.ArrayList());
			
			try
			{
				System.IO.StringReader reader = (new System.IO.StringReader(dorrimex.Properties.Resources.CW()));
				string line = null;
				
				while((line = reader.ReadLine()) != null)
				{
					line = (TextNormalizer.RemoveDiacritics((line.Trim().ToLower())));
					
					StopWords.Add(line);
				}
				
				reader.Close();
			}
			catch (System.Exception)
			{
			    
			}
		}
		
		/// <summary>
		/// Fills RawWords from the CX resource with each line exactly as read. There is no
		/// trimming, lowercasing or TextNormalizer.RemoveDiacritics, so these entries are not in the form the
		/// other lists use.
		/// </summary>
		public static void LoadRawWords()
		{
			// Assigned before the try, so a read failure leaves a non-null list holding the lines
			// read so far, and a second call starts from an empty list.
			RawWords = (new System.Collections.ArrayList());
			
			try
			{
				System.IO.StringReader reader = (new System.IO.StringReader(dorrimex.Properties.Resources.CX()));
				string line = null;
				
				while((line = reader.ReadLine()) != null)
				{
					// ReadLine strips the line terminators, so each entry is one line's text
					// without its end-of-line characters.
					RawWords.Add(line);
				}
				
				reader.Close();
			}
			catch (System.Exception)
			{
			    
			}
		}
		
		/// <summary>
		/// Runs once, before the first use of any static member, so Prefixes and Suffixes are ready
		/// before Normalize or MatchVariant runs. It loads no resources: the four lists still need
		/// their own loaders.
		/// </summary>
		static WordNormalizer()
		{
			// The 43 prefix strings come from StringTable in the order MatchVariant tries them.
			// StringEntry1861 and StringEntry1862 each appear twice. StringEntry1833 and
			// StringEntry1866 also serve as the Suffixes keys of rows 24 and 141.
			Prefixes = (new string[]{StringTable.StringEntry1830(), StringTable.StringEntry1831(), StringTable.StringEntry1832(), StringTable.StringEntry1833(), StringTable.StringEntry1834(), StringTable.StringEntry1835(), StringTable.StringEntry1836(), StringTable.StringEntry1837(), StringTable.StringEntry1838(), StringTable.StringEntry1839(), StringTable.StringEntry1840(), StringTable.StringEntry1841(), StringTable.StringEntry1842(), StringTable.StringEntry1843(), StringTable.StringEntry1844(), StringTable.StringEntry1845(), StringTable.StringEntry1846(), StringTable.StringEntry1847(), StringTable.StringEntry1848(), StringTable.StringEntry1849(), StringTable.StringEntry1850(), StringTable.StringEntry1851(), StringTable.StringEntry1852(), StringTable.StringEntry1853(), StringTable.StringEntry1854(), StringTable.StringEntry1855(), StringTable.StringEntry1856(), StringTable.StringEntry1857(), StringTable.StringEntry1858(), StringTable.StringEntry1859(), StringTable.StringEntry1860(), StringTable.StringEntry1861(), StringTable.StringEntry1862(), StringTable.StringEntry1863(), StringTable.StringEntry1864(), StringTable.StringEntry293(), StringTable.StringEntry1865(), StringTable.StringEntry1866(), StringTable.StringEntry1861(), StringTable.StringEntry1862(), StringTable.StringEntry1867(), StringTable.StringEntry1868(), StringTable.StringEntry1869()}
			);
			{ string[,] table = new string[279, 2];
			// The rows run in blocks that share one column 1 replacement, starting with rows 0 to
			// 6, which all map to StringEntry1871. Within a block only order decides which row
			// applies, since every row of the block yields the same replacement.
			table[0, 0] = StringTable.StringEntry1870();
			table[0, 1] = StringTable.StringEntry1871();
			table[1, 0] = StringTable.StringEntry1872();
			table[1, 1] = StringTable.StringEntry1871();
			table[2, 0] = StringTable.StringEntry1873();
			table[2, 1] = StringTable.StringEntry1871();
			table[3, 0] = StringTable.StringEntry1874();
			table[3, 1] = StringTable.StringEntry1871();
			table[4, 0] = StringTable.StringEntry1875();
			table[4, 1] = StringTable.StringEntry1871();
			table[5, 0] = StringTable.StringEntry1876();
			table[5, 1] = StringTable.StringEntry1871();
			table[6, 0] = StringTable.StringEntry1877();
			table[6, 1] = StringTable.StringEntry1871();
			// Rows 7 to 13 map to StringEntry1879.
			table[7, 0] = StringTable.StringEntry1878();
			table[7, 1] = StringTable.StringEntry1879();
			table[8, 0] = StringTable.StringEntry1880();
			table[8, 1] = StringTable.StringEntry1879();
			table[9, 0] = StringTable.StringEntry1881();
			table[9, 1] = StringTable.StringEntry1879();
			table[10, 0] = StringTable.StringEntry1882();
			table[10, 1] = StringTable.StringEntry1879();
			table[11, 0] = StringTable.StringEntry1883();
			table[11, 1] = StringTable.StringEntry1879();
			table[12, 0] = StringTable.StringEntry1884();
			table[12, 1] = StringTable.StringEntry1879();
			table[13, 0] = StringTable.StringEntry1885();
			table[13, 1] = StringTable.StringEntry1879();
			// Rows 14 to 26 map to StringEntry1887; row 24 uses StringEntry1833, also a Prefixes
			// entry, as its key.
			table[14, 0] = StringTable.StringEntry1886();
			table[14, 1] = StringTable.StringEntry1887();
			table[15, 0] = StringTable.StringEntry1888();
			table[15, 1] = StringTable.StringEntry1887();
			table[16, 0] = StringTable.StringEntry1889();
			table[16, 1] = StringTable.StringEntry1887();
			table[17, 0] = StringTable.StringEntry1890();
			table[17, 1] = StringTable.StringEntry1887();
			table[18, 0] = StringTable.StringEntry1891();
			table[18, 1] = StringTable.StringEntry1887();
			table[19, 0] = StringTable.StringEntry1892();
			table[19, 1] = StringTable.StringEntry1887();
			table[20, 0] = StringTable.StringEntry1893();
			table[20, 1] = StringTable.StringEntry1887();
			table[21, 0] = StringTable.StringEntry1894();
			table[21, 1] = StringTable.StringEntry1887();
			table[22, 0] = StringTable.StringEntry1895();
			table[22, 1] = StringTable.StringEntry1887();
			table[23, 0] = StringTable.StringEntry1896();
			table[23, 1] = StringTable.StringEntry1887();
			table[24, 0] = StringTable.StringEntry1833();
			table[24, 1] = StringTable.StringEntry1887();
			table[25, 0] = StringTable.StringEntry1897();
			table[25, 1] = StringTable.StringEntry1887();
			table[26, 0] = StringTable.StringEntry1898();
			table[26, 1] = StringTable.StringEntry1887();
			// Rows 27 to 39 map to StringEntry1900, except row 31, which maps to StringEntry1905,
			// the replacement that rows 118 to 130 use.
			table[27, 0] = StringTable.StringEntry1899();
			table[27, 1] = StringTable.StringEntry1900();
			table[28, 0] = StringTable.StringEntry1901();
			table[28, 1] = StringTable.StringEntry1900();
			table[29, 0] = StringTable.StringEntry1902();
			table[29, 1] = StringTable.StringEntry1900();
			table[30, 0] = StringTable.StringEntry1903();
			table[30, 1] = StringTable.StringEntry1900();
			table[31, 0] = StringTable.StringEntry1904();
			table[31, 1] = StringTable.StringEntry1905();
			table[32, 0] = StringTable.StringEntry1906();
			table[32, 1] = StringTable.StringEntry1900();
			table[33, 0] = StringTable.StringEntry1907();
			table[33, 1] = StringTable.StringEntry1900();
			table[34, 0] = StringTable.StringEntry1908();
			table[34, 1] = StringTable.StringEntry1900();
			table[35, 0] = StringTable.StringEntry1909();
			table[35, 1] = StringTable.StringEntry1900();
			table[36, 0] = StringTable.StringEntry1910();
			table[36, 1] = StringTable.StringEntry1900();
			table[37, 0] = StringTable.StringEntry1721();
			table[37, 1] = StringTable.StringEntry1900();
			table[38, 0] = StringTable.StringEntry1911();
			table[38, 1] = StringTable.StringEntry1900();
			table[39, 0] = StringTable.StringEntry1912();
			table[39, 1] = StringTable.StringEntry1900();
			// Rows 40 to 49 map to StringEntry1914.
			table[40, 0] = StringTable.StringEntry1913();
			table[40, 1] = StringTable.StringEntry1914();
			table[41, 0] = StringTable.StringEntry1915();
			table[41, 1] = StringTable.StringEntry1914();
			table[42, 0] = StringTable.StringEntry1916();
			table[42, 1] = StringTable.StringEntry1914();
			table[43, 0] = StringTable.StringEntry1917();
			table[43, 1] = StringTable.StringEntry1914();
			table[44, 0] = StringTable.StringEntry1918();
			table[44, 1] = StringTable.StringEntry1914();
			table[45, 0] = StringTable.StringEntry1919();
			table[45, 1] = StringTable.StringEntry1914();
			table[46, 0] = StringTable.StringEntry1920();
			table[46, 1] = StringTable.StringEntry1914();
			table[47, 0] = StringTable.StringEntry1921();
			table[47, 1] = StringTable.StringEntry1914();
			table[48, 0] = StringTable.StringEntry1922();
			table[48, 1] = StringTable.StringEntry1914();
			table[49, 0] = StringTable.StringEntry1923();
			table[49, 1] = StringTable.StringEntry1914();
			// Rows 50 to 52 map to StringEntry1925, the same replacement that rows 66 to 78 use.
			table[50, 0] = StringTable.StringEntry1924();
			table[50, 1] = StringTable.StringEntry1925();
			table[51, 0] = StringTable.StringEntry1926();
			table[51, 1] = StringTable.StringEntry1925();
			table[52, 0] = StringTable.StringEntry1927();
			table[52, 1] = StringTable.StringEntry1925();
			// Rows 53 to 65 map to StringEntry1929.
			table[53, 0] = StringTable.StringEntry1928();
			table[53, 1] = StringTable.StringEntry1929();
			table[54, 0] = StringTable.StringEntry1930();
			table[54, 1] = StringTable.StringEntry1929();
			table[55, 0] = StringTable.StringEntry1931();
			table[55, 1] = StringTable.StringEntry1929();
			table[56, 0] = StringTable.StringEntry1932();
			table[56, 1] = StringTable.StringEntry1929();
			table[57, 0] = StringTable.StringEntry1933();
			table[57, 1] = StringTable.StringEntry1929();
			table[58, 0] = StringTable.StringEntry1934();
			table[58, 1] = StringTable.StringEntry1929();
			table[59, 0] = StringTable.StringEntry1935();
			table[59, 1] = StringTable.StringEntry1929();
			table[60, 0] = StringTable.StringEntry1936();
			table[60, 1] = StringTable.StringEntry1929();
			table[61, 0] = StringTable.StringEntry1937();
			table[61, 1] = StringTable.StringEntry1929();
			table[62, 0] = StringTable.StringEntry1938();
			table[62, 1] = StringTable.StringEntry1929();
			table[63, 0] = StringTable.StringEntry1939();
			table[63, 1] = StringTable.StringEntry1929();
			table[64, 0] = StringTable.StringEntry1940();
			table[64, 1] = StringTable.StringEntry1929();
			table[65, 0] = StringTable.StringEntry1941();
			table[65, 1] = StringTable.StringEntry1929();
			// Rows 66 to 78 map back to StringEntry1925.
			table[66, 0] = StringTable.StringEntry1942();
			table[66, 1] = StringTable.StringEntry1925();
			table[67, 0] = StringTable.StringEntry1943();
			table[67, 1] = StringTable.StringEntry1925();
			table[68, 0] = StringTable.StringEntry1944();
			table[68, 1] = StringTable.StringEntry1925();
			table[69, 0] = StringTable.StringEntry1945();
			table[69, 1] = StringTable.StringEntry1925();
			table[70, 0] = StringTable.StringEntry1946();
			table[70, 1] = StringTable.StringEntry1925();
			table[71, 0] = StringTable.StringEntry1947();
			table[71, 1] = StringTable.StringEntry1925();
			table[72, 0] = StringTable.StringEntry1948();
			table[72, 1] = StringTable.StringEntry1925();
			table[73, 0] = StringTable.StringEntry1949();
			table[73, 1] = StringTable.StringEntry1925();
			table[74, 0] = StringTable.StringEntry1950();
			table[74, 1] = StringTable.StringEntry1925();
			table[75, 0] = StringTable.StringEntry1951();
			table[75, 1] = StringTable.StringEntry1925();
			// Rows 76 to 78 repeat the keys and replacements of rows 50 to 52. Whether a row
			// applies depends on its key alone, so any word that fits one of them has already been
			// rewritten by the earlier row. These three rows therefore never change a result.
			table[76, 0] = StringTable.StringEntry1924();
			table[76, 1] = StringTable.StringEntry1925();
			table[77, 0] = StringTable.StringEntry1926();
			table[77, 1] = StringTable.StringEntry1925();
			table[78, 0] = StringTable.StringEntry1927();
			table[78, 1] = StringTable.StringEntry1925();
			// Rows 79 to 91 map to StringEntry1953.
			table[79, 0] = StringTable.StringEntry1952();
			table[79, 1] = StringTable.StringEntry1953();
			table[80, 0] = StringTable.StringEntry1954();
			table[80, 1] = StringTable.StringEntry1953();
			table[81, 0] = StringTable.StringEntry1955();
			table[81, 1] = StringTable.StringEntry1953();
			table[82, 0] = StringTable.StringEntry1956();
			table[82, 1] = StringTable.StringEntry1953();
			table[83, 0] = StringTable.StringEntry1957();
			table[83, 1] = StringTable.StringEntry1953();
			table[84, 0] = StringTable.StringEntry1958();
			table[84, 1] = StringTable.StringEntry1953();
			table[85, 0] = StringTable.StringEntry1959();
			table[85, 1] = StringTable.StringEntry1953();
			table[86, 0] = StringTable.StringEntry1960();
			table[86, 1] = StringTable.StringEntry1953();
			table[87, 0] = StringTable.StringEntry1961();
			table[87, 1] = StringTable.StringEntry1953();
			table[88, 0] = StringTable.StringEntry1962();
			table[88, 1] = StringTable.StringEntry1953();
			table[89, 0] = StringTable.StringEntry1963();
			table[89, 1] = StringTable.StringEntry1953();
			table[90, 0] = StringTable.StringEntry1964();
			table[90, 1] = StringTable.StringEntry1953();
			table[91, 0] = StringTable.StringEntry1965();
			table[91, 1] = StringTable.StringEntry1953();
			// Rows 92 to 104 map to StringEntry1967.
			table[92, 0] = StringTable.StringEntry1966();
			table[92, 1] = StringTable.StringEntry1967();
			table[93, 0] = StringTable.StringEntry1968();
			table[93, 1] = StringTable.StringEntry1967();
			table[94, 0] = StringTable.StringEntry1969();
			table[94, 1] = StringTable.StringEntry1967();
			table[95, 0] = StringTable.StringEntry1970();
			table[95, 1] = StringTable.StringEntry1967();
			table[96, 0] = StringTable.StringEntry1971();
			table[96, 1] = StringTable.StringEntry1967();
			table[97, 0] = StringTable.StringEntry1972();
			table[97, 1] = StringTable.StringEntry1967();
			table[98, 0] = StringTable.StringEntry1973();
			table[98, 1] = StringTable.StringEntry1967();
			table[99, 0] = StringTable.StringEntry1974();
			table[99, 1] = StringTable.StringEntry1967();
			table[100, 0] = StringTable.StringEntry1975();
			table[100, 1] = StringTable.StringEntry1967();
			table[101, 0] = StringTable.StringEntry1976();
			table[101, 1] = StringTable.StringEntry1967();
			table[102, 0] = StringTable.StringEntry1977();
			table[102, 1] = StringTable.StringEntry1967();
			table[103, 0] = StringTable.StringEntry1978();
			table[103, 1] = StringTable.StringEntry1967();
			table[104, 0] = StringTable.StringEntry1979();
			table[104, 1] = StringTable.StringEntry1967();
			// Rows 105 to 117 map to StringEntry1981.
			table[105, 0] = StringTable.StringEntry1980();
			table[105, 1] = StringTable.StringEntry1981();
			table[106, 0] = StringTable.StringEntry1982();
			table[106, 1] = StringTable.StringEntry1981();
			table[107, 0] = StringTable.StringEntry1983();
			table[107, 1] = StringTable.StringEntry1981();
			table[108, 0] = StringTable.StringEntry1984();
			table[108, 1] = StringTable.StringEntry1981();
			table[109, 0] = StringTable.StringEntry1985();
			table[109, 1] = StringTable.StringEntry1981();
			table[110, 0] = StringTable.StringEntry1986();
			table[110, 1] = StringTable.StringEntry1981();
			table[111, 0] = StringTable.StringEntry1987();
			table[111, 1] = StringTable.StringEntry1981();
			table[112, 0] = StringTable.StringEntry1988();
			table[112, 1] = StringTable.StringEntry1981();
			table[113, 0] = StringTable.StringEntry1989();
			table[113, 1] = StringTable.StringEntry1981();
			table[114, 0] = StringTable.StringEntry1990();
			table[114, 1] = StringTable.StringEntry1981();
			table[115, 0] = StringTable.StringEntry1991();
			table[115, 1] = StringTable.StringEntry1981();
			table[116, 0] = StringTable.StringEntry1992();
			table[116, 1] = StringTable.StringEntry1981();
			table[117, 0] = StringTable.StringEntry1993();
			table[117, 1] = StringTable.StringEntry1981();
			// Rows 118 to 130 map to StringEntry1905, the replacement that row 31 also uses.
			table[118, 0] = StringTable.StringEntry1994();
			table[118, 1] = StringTable.StringEntry1905();
			table[119, 0] = StringTable.StringEntry1995();
			table[119, 1] = StringTable.StringEntry1905();
			table[120, 0] = StringTable.StringEntry1996();
			table[120, 1] = StringTable.StringEntry1905();
			table[121, 0] = StringTable.StringEntry1997();
			table[121, 1] = StringTable.StringEntry1905();
			table[122, 0] = StringTable.StringEntry1730();
			table[122, 1] = StringTable.StringEntry1905();
			table[123, 0] = StringTable.StringEntry1998();
			table[123, 1] = StringTable.StringEntry1905();
			table[124, 0] = StringTable.StringEntry1999();
			table[124, 1] = StringTable.StringEntry1905();
			table[125, 0] = StringTable.StringEntry2000();
			table[125, 1] = StringTable.StringEntry1905();
			table[126, 0] = StringTable.StringEntry2001();
			table[126, 1] = StringTable.StringEntry1905();
			table[127, 0] = StringTable.StringEntry2002();
			table[127, 1] = StringTable.StringEntry1905();
			table[128, 0] = StringTable.StringEntry2003();
			table[128, 1] = StringTable.StringEntry1905();
			table[129, 0] = StringTable.StringEntry2004();
			table[129, 1] = StringTable.StringEntry1905();
			table[130, 0] = StringTable.StringEntry2005();
			table[130, 1] = StringTable.StringEntry1905();
			// Rows 131 to 143 map to StringEntry2007; row 141 uses the Prefixes entry
			// StringEntry1866 as its key.
			table[131, 0] = StringTable.StringEntry2006();
			table[131, 1] = StringTable.StringEntry2007();
			table[132, 0] = StringTable.StringEntry2008();
			table[132, 1] = StringTable.StringEntry2007();
			table[133, 0] = StringTable.StringEntry2009();
			table[133, 1] = StringTable.StringEntry2007();
			table[134, 0] = StringTable.StringEntry2010();
			table[134, 1] = StringTable.StringEntry2007();
			table[135, 0] = StringTable.StringEntry2011();
			table[135, 1] = StringTable.StringEntry2007();
			table[136, 0] = StringTable.StringEntry2012();
			table[136, 1] = StringTable.StringEntry2007();
			table[137, 0] = StringTable.StringEntry2013();
			table[137, 1] = StringTable.StringEntry2007();
			table[138, 0] = StringTable.StringEntry2014();
			table[138, 1] = StringTable.StringEntry2007();
			table[139, 0] = StringTable.StringEntry2015();
			table[139, 1] = StringTable.StringEntry2007();
			table[140, 0] = StringTable.StringEntry2016();
			table[140, 1] = StringTable.StringEntry2007();
			table[141, 0] = StringTable.StringEntry1866();
			table[141, 1] = StringTable.StringEntry2007();
			table[142, 0] = StringTable.StringEntry2017();
			table[142, 1] = StringTable.StringEntry2007();
			table[143, 0] = StringTable.StringEntry2018();
			table[143, 1] = StringTable.StringEntry2007();
			// Rows 144 to 156 map to StringEntry2020.
			table[144, 0] = StringTable.StringEntry2019();
			table[144, 1] = StringTable.StringEntry2020();
			table[145, 0] = StringTable.StringEntry2021();
			table[145, 1] = StringTable.StringEntry2020();
			table[146, 0] = StringTable.StringEntry2022();
			table[146, 1] = StringTable.StringEntry2020();
			table[147, 0] = StringTable.StringEntry2023();
			table[147, 1] = StringTable.StringEntry2020();
			table[148, 0] = StringTable.StringEntry2024();
			table[148, 1] = StringTable.StringEntry2020();
			table[149, 0] = StringTable.StringEntry2025();
			table[149, 1] = StringTable.StringEntry2020();
			table[150, 0] = StringTable.StringEntry2026();
			table[150, 1] = StringTable.StringEntry2020();
			table[151, 0] = StringTable.StringEntry2027();
			table[151, 1] = StringTable.StringEntry2020();
			table[152, 0] = StringTable.StringEntry2028();
			table[152, 1] = StringTable.StringEntry2020();
			table[153, 0] = StringTable.StringEntry2029();
			table[153, 1] = StringTable.StringEntry2020();
			table[154, 0] = StringTable.StringEntry2030();
			table[154, 1] = StringTable.StringEntry2020();
			// Row 155 repeats row 148 exactly. Like rows 76 to 78, it is reached only by words
			// that row 148 did not take, and it cannot take them either.
			table[155, 0] = StringTable.StringEntry2024();
			table[155, 1] = StringTable.StringEntry2020();
			table[156, 0] = StringTable.StringEntry2031();
			table[156, 1] = StringTable.StringEntry2020();
			// Rows 157 to 169 map to StringEntry2033.
			table[157, 0] = StringTable.StringEntry2032();
			table[157, 1] = StringTable.StringEntry2033();
			table[158, 0] = StringTable.StringEntry2034();
			table[158, 1] = StringTable.StringEntry2033();
			table[159, 0] = StringTable.StringEntry2035();
			table[159, 1] = StringTable.StringEntry2033();
			table[160, 0] = StringTable.StringEntry2036();
			table[160, 1] = StringTable.StringEntry2033();
			table[161, 0] = StringTable.StringEntry2037();
			table[161, 1] = StringTable.StringEntry2033();
			table[162, 0] = StringTable.StringEntry2038();
			table[162, 1] = StringTable.StringEntry2033();
			table[163, 0] = StringTable.StringEntry2039();
			table[163, 1] = StringTable.StringEntry2033();
			table[164, 0] = StringTable.StringEntry2040();
			table[164, 1] = StringTable.StringEntry2033();
			table[165, 0] = StringTable.StringEntry2041();
			table[165, 1] = StringTable.StringEntry2033();
			table[166, 0] = StringTable.StringEntry2042();
			table[166, 1] = StringTable.StringEntry2033();
			table[167, 0] = StringTable.StringEntry2043();
			table[167, 1] = StringTable.StringEntry2033();
			table[168, 0] = StringTable.StringEntry2044();
			table[168, 1] = StringTable.StringEntry2033();
			table[169, 0] = StringTable.StringEntry2045();
			table[169, 1] = StringTable.StringEntry2033();
			// Rows 170 to 182 map to StringEntry2047.
			table[170, 0] = StringTable.StringEntry2046();
			table[170, 1] = StringTable.StringEntry2047();
			table[171, 0] = StringTable.StringEntry2048();
			table[171, 1] = StringTable.StringEntry2047();
			table[172, 0] = StringTable.StringEntry2049();
			table[172, 1] = StringTable.StringEntry2047();
			table[173, 0] = StringTable.StringEntry2050();
			table[173, 1] = StringTable.StringEntry2047();
			table[174, 0] = StringTable.StringEntry2051();
			table[174, 1] = StringTable.StringEntry2047();
			table[175, 0] = StringTable.StringEntry2052();
			table[175, 1] = StringTable.StringEntry2047();
			table[176, 0] = StringTable.StringEntry2053();
			table[176, 1] = StringTable.StringEntry2047();
			table[177, 0] = StringTable.StringEntry2054();
			table[177, 1] = StringTable.StringEntry2047();
			table[178, 0] = StringTable.StringEntry2055();
			table[178, 1] = StringTable.StringEntry2047();
			table[179, 0] = StringTable.StringEntry2056();
			table[179, 1] = StringTable.StringEntry2047();
			table[180, 0] = StringTable.StringEntry2057();
			table[180, 1] = StringTable.StringEntry2047();
			table[181, 0] = StringTable.StringEntry2058();
			table[181, 1] = StringTable.StringEntry2047();
			table[182, 0] = StringTable.StringEntry2059();
			table[182, 1] = StringTable.StringEntry2047();
			// Rows 183 to 195 map to StringEntry2061.
			table[183, 0] = StringTable.StringEntry2060();
			table[183, 1] = StringTable.StringEntry2061();
			table[184, 0] = StringTable.StringEntry2062();
			table[184, 1] = StringTable.StringEntry2061();
			table[185, 0] = StringTable.StringEntry2063();
			table[185, 1] = StringTable.StringEntry2061();
			table[186, 0] = StringTable.StringEntry2064();
			table[186, 1] = StringTable.StringEntry2061();
			table[187, 0] = StringTable.StringEntry2065();
			table[187, 1] = StringTable.StringEntry2061();
			table[188, 0] = StringTable.StringEntry2066();
			table[188, 1] = StringTable.StringEntry2061();
			table[189, 0] = StringTable.StringEntry2067();
			table[189, 1] = StringTable.StringEntry2061();
			table[190, 0] = StringTable.StringEntry2068();
			table[190, 1] = StringTable.StringEntry2061();
			table[191, 0] = StringTable.StringEntry2069();
			table[191, 1] = StringTable.StringEntry2061();
			table[192, 0] = StringTable.StringEntry2070();
			table[192, 1] = StringTable.StringEntry2061();
			table[193, 0] = StringTable.StringEntry2071();
			table[193, 1] = StringTable.StringEntry2061();
			table[194, 0] = StringTable.StringEntry2072();
			table[194, 1] = StringTable.StringEntry2061();
			table[195, 0] = StringTable.StringEntry2073();
			table[195, 1] = StringTable.StringEntry2061();
			// Rows 196 to 208 map to StringEntry2075.
			table[196, 0] = StringTable.StringEntry2074();
			table[196, 1] = StringTable.StringEntry2075();
			table[197, 0] = StringTable.StringEntry2076();
			table[197, 1] = StringTable.StringEntry2075();
			table[198, 0] = StringTable.StringEntry2077();
			table[198, 1] = StringTable.StringEntry2075();
			table[199, 0] = StringTable.StringEntry2078();
			table[199, 1] = StringTable.StringEntry2075();
			table[200, 0] = StringTable.StringEntry2079();
			table[200, 1] = StringTable.StringEntry2075();
			table[201, 0] = StringTable.StringEntry2080();
			table[201, 1] = StringTable.StringEntry2075();
			table[202, 0] = StringTable.StringEntry2081();
			table[202, 1] = StringTable.StringEntry2075();
			table[203, 0] = StringTable.StringEntry2082();
			table[203, 1] = StringTable.StringEntry2075();
			table[204, 0] = StringTable.StringEntry2083();
			table[204, 1] = StringTable.StringEntry2075();
			table[205, 0] = StringTable.StringEntry2084();
			table[205, 1] = StringTable.StringEntry2075();
			table[206, 0] = StringTable.StringEntry2085();
			table[206, 1] = StringTable.StringEntry2075();
			table[207, 0] = StringTable.StringEntry2086();
			table[207, 1] = StringTable.StringEntry2075();
			table[208, 0] = StringTable.StringEntry2087();
			table[208, 1] = StringTable.StringEntry2075();
			// Rows 209 to 221 map to StringEntry2089.
			table[209, 0] = StringTable.StringEntry2088();
			table[209, 1] = StringTable.StringEntry2089();
			table[210, 0] = StringTable.StringEntry2090();
			table[210, 1] = StringTable.StringEntry2089();
			table[211, 0] = StringTable.StringEntry2091();
			table[211, 1] = StringTable.StringEntry2089();
			table[212, 0] = StringTable.StringEntry2092();
			table[212, 1] = StringTable.StringEntry2089();
			table[213, 0] = StringTable.StringEntry2093();
			table[213, 1] = StringTable.StringEntry2089();
			table[214, 0] = StringTable.StringEntry2094();
			table[214, 1] = StringTable.StringEntry2089();
			table[215, 0] = StringTable.StringEntry2095();
			table[215, 1] = StringTable.StringEntry2089();
			table[216, 0] = StringTable.StringEntry2096();
			table[216, 1] = StringTable.StringEntry2089();
			table[217, 0] = StringTable.StringEntry2097();
			table[217, 1] = StringTable.StringEntry2089();
			table[218, 0] = StringTable.StringEntry2098();
			table[218, 1] = StringTable.StringEntry2089();
			table[219, 0] = StringTable.StringEntry2099();
			table[219, 1] = StringTable.StringEntry2089();
			table[220, 0] = StringTable.StringEntry2100();
			table[220, 1] = StringTable.StringEntry2089();
			table[221, 0] = StringTable.StringEntry2101();
			table[221, 1] = StringTable.StringEntry2089();
			// Rows 222 to 234 map to StringEntry2103.
			table[222, 0] = StringTable.StringEntry2102();
			table[222, 1] = StringTable.StringEntry2103();
			table[223, 0] = StringTable.StringEntry2104();
			table[223, 1] = StringTable.StringEntry2103();
			table[224, 0] = StringTable.StringEntry2105();
			table[224, 1] = StringTable.StringEntry2103();
			table[225, 0] = StringTable.StringEntry2106();
			table[225, 1] = StringTable.StringEntry2103();
			table[226, 0] = StringTable.StringEntry2107();
			table[226, 1] = StringTable.StringEntry2103();
			table[227, 0] = StringTable.StringEntry2108();
			table[227, 1] = StringTable.StringEntry2103();
			table[228, 0] = StringTable.StringEntry2109();
			table[228, 1] = StringTable.StringEntry2103();
			table[229, 0] = StringTable.StringEntry2110();
			table[229, 1] = StringTable.StringEntry2103();
			table[230, 0] = StringTable.StringEntry2111();
			table[230, 1] = StringTable.StringEntry2103();
			table[231, 0] = StringTable.StringEntry2112();
			table[231, 1] = StringTable.StringEntry2103();
			table[232, 0] = StringTable.StringEntry1714();
			table[232, 1] = StringTable.StringEntry2103();
			table[233, 0] = StringTable.StringEntry2113();
			table[233, 1] = StringTable.StringEntry2103();
			table[234, 0] = StringTable.StringEntry2114();
			table[234, 1] = StringTable.StringEntry2103();
			// From row 235 on the blocks end: neighbouring rows take different replacements, and
			// many use StringEntry6, the value that LoadWordGroups filters out of groups.
			table[235, 0] = StringTable.StringEntry2115();
			table[235, 1] = StringTable.StringEntry6();
			table[236, 0] = StringTable.StringEntry2116();
			table[236, 1] = StringTable.StringEntry6();
			table[237, 0] = StringTable.StringEntry2117();
			table[237, 1] = StringTable.StringEntry2();
			table[238, 0] = StringTable.StringEntry2118();
			table[238, 1] = StringTable.StringEntry6();
			table[239, 0] = StringTable.StringEntry2119();
			table[239, 1] = StringTable.StringEntry6();
			table[240, 0] = StringTable.StringEntry2120();
			table[240, 1] = StringTable.StringEntry440();
			table[241, 0] = StringTable.StringEntry2121();
			table[241, 1] = StringTable.StringEntry2122();
			table[242, 0] = StringTable.StringEntry2123();
			table[242, 1] = StringTable.StringEntry2122();
			table[243, 0] = StringTable.StringEntry2124();
			table[243, 1] = StringTable.StringEntry2125();
			table[244, 0] = StringTable.StringEntry2126();
			table[244, 1] = StringTable.StringEntry6();
			table[245, 0] = StringTable.StringEntry2127();
			table[245, 1] = StringTable.StringEntry2128();
			table[246, 0] = StringTable.StringEntry2129();
			table[246, 1] = StringTable.StringEntry2125();
			table[247, 0] = StringTable.StringEntry2130();
			table[247, 1] = StringTable.StringEntry2131();
			table[248, 0] = StringTable.StringEntry2132();
			table[248, 1] = StringTable.StringEntry2133();
			table[249, 0] = StringTable.StringEntry2134();
			table[249, 1] = StringTable.StringEntry6();
			table[250, 0] = StringTable.StringEntry2135();
			table[250, 1] = StringTable.StringEntry2131();
			table[251, 0] = StringTable.StringEntry2136();
			table[251, 1] = StringTable.StringEntry6();
			table[252, 0] = StringTable.StringEntry2137();
			table[252, 1] = StringTable.StringEntry2138();
			table[253, 0] = StringTable.StringEntry2139();
			table[253, 1] = StringTable.StringEntry2140();
			// Rows 254 to 257 write StringEntry2142, 2144, 2146 and 2148, which rows 271, 272, 277
			// and 270 later use as keys.
			table[254, 0] = StringTable.StringEntry2141();
			table[254, 1] = StringTable.StringEntry2142();
			table[255, 0] = StringTable.StringEntry2143();
			table[255, 1] = StringTable.StringEntry2144();
			table[256, 0] = StringTable.StringEntry2145();
			table[256, 1] = StringTable.StringEntry2146();
			table[257, 0] = StringTable.StringEntry2147();
			table[257, 1] = StringTable.StringEntry2148();
			table[258, 0] = StringTable.StringEntry2149();
			table[258, 1] = StringTable.StringEntry2125();
			table[259, 0] = StringTable.StringEntry2150();
			table[259, 1] = StringTable.StringEntry2151();
			table[260, 0] = StringTable.StringEntry2152();
			table[260, 1] = StringTable.StringEntry2153();
			table[261, 0] = StringTable.StringEntry2154();
			table[261, 1] = StringTable.StringEntry2128();
			table[262, 0] = StringTable.StringEntry2155();
			table[262, 1] = StringTable.StringEntry6();
			table[263, 0] = StringTable.StringEntry2156();
			table[263, 1] = StringTable.StringEntry2138();
			table[264, 0] = StringTable.StringEntry2157();
			table[264, 1] = StringTable.StringEntry2138();
			table[265, 0] = StringTable.StringEntry2158();
			table[265, 1] = StringTable.StringEntry2125();
			table[266, 0] = StringTable.StringEntry2159();
			table[266, 1] = StringTable.StringEntry6();
			table[267, 0] = StringTable.StringEntry2160();
			table[267, 1] = StringTable.StringEntry2153();
			// Row 268 repeats row 266 exactly and so never changes a result.
			table[268, 0] = StringTable.StringEntry2159();
			table[268, 1] = StringTable.StringEntry6();
			table[269, 0] = StringTable.StringEntry2161();
			table[269, 1] = StringTable.StringEntry6();
			// Rows 270 to 272, 276 and 277 use as keys values that earlier rows write as
			// replacements. One call applies only one row, so these rows act on words that already
			// end that way, or on a result passed to Normalize again. They never act on the output
			// of the same call.
			table[270, 0] = StringTable.StringEntry2148();
			table[270, 1] = StringTable.StringEntry6();
			table[271, 0] = StringTable.StringEntry2142();
			table[271, 1] = StringTable.StringEntry6();
			table[272, 0] = StringTable.StringEntry2144();
			table[272, 1] = StringTable.StringEntry6();
			table[273, 0] = StringTable.StringEntry2162();
			table[273, 1] = StringTable.StringEntry6();
			table[274, 0] = StringTable.StringEntry2163();
			table[274, 1] = StringTable.StringEntry6();
			table[275, 0] = StringTable.StringEntry2164();
			table[275, 1] = StringTable.StringEntry2122();
			table[276, 0] = StringTable.StringEntry2131();
			table[276, 1] = StringTable.StringEntry6();
			table[277, 0] = StringTable.StringEntry2146();
			table[277, 1] = StringTable.StringEntry6();
			// Row 278 is the last row, and Suffixes.Length / 2 in Normalize reaches it because the
			// table has 279 rows.
			table[278, 0] = StringTable.StringEntry1728();
			table[278, 1] = StringTable.StringEntry6();
			// If the array size is raised without filling the new rows, their null keys make
			// Normalize throw when it reads Suffixes[i, 0].Length.
			Suffixes = table;
			}
			
			
		}
	}
}
