/*
 * Builds keyword-set entries for a document's tokens and merges them into a list the caller owns,
 * checking each candidate term against the local index. IndexDocument and IndexDocumentSafely
 * start ScanTuples, which recursively forms tuples of up to tupleMaxLen tokens taken from a window
 * after the first token. IndexPhrases instead forms runs of two and three consecutive tokens. For
 * each candidate the code builds a term, a kwic snippet and a keyword list with a packed blob,
 * then either adds it as a new entry or merges it into an equal entry already in
 * noRareKeywordsetList. ContainsKeyword, TryFindKeyword and GetDocumentCount read records through
 * localindex.index.Load, keyed by MainForm.instance.node.KeyOf.
 */
using System;
using System.Collections.Generic;
using static localindex.index;
using App.Forms;
using App.Resources;
namespace App.Scheduling
{
    class KeywordIndexer
    {
        /// <summary>
        /// Passed to every KeywordBlobWriter created in this class. Because it is public and
        /// static, changing it affects every blob built afterwards, whoever builds it.
        /// </summary>
        public static double Threshold = 0.001;
        public static int MaxKeywordSets = 1000;
        public static int MaxCandidates = 100;
        public KeywordIndexer()
        {
        }
        /// <summary>
        /// Forwards to the full overload with both verb lists null. The recursive call at the end
        /// of the full overload goes through this overload, so verb-list words are added only at
        /// the first level, where tuples hold one token. Tuples of two or more tokens never receive
        /// them.
        /// </summary>
        private static void ScanTuples(DocObject obj,
                              string txtcontent,
                              List<Token> allKeywordList,
                              ref List<KeywordsetObject> noRareKeywordsetList,
                              int tupleMaxLen,
                              int tupleKwicRange,
                              int tupleOcl,
                              int scanLimit,
                              int depth,
                              int scanStart,
                              List<Token> keywordList,
                              string spacechars,
                              double OclRareLimit,
                              types typ,
                              bool is_texttyp,
                              bool is_homepage,
                              bool fullcfg
            )
        {
           ScanTuples(obj, txtcontent, allKeywordList, null, null, ref noRareKeywordsetList, tupleMaxLen, tupleKwicRange, tupleOcl, scanLimit, depth, scanStart, keywordList, spacechars, OclRareLimit, typ, is_texttyp, is_homepage, fullcfg);
        }
        /// <summary>
        /// Recursively extends the tuple in keywordList by one token taken from
        /// allKeywordList[scanStart..scanLimit-1]. depth is the number of tokens already in keywordList,
        /// so depth == 0 builds single-token tuples. A tuple is extended further only when
        /// TryFindKeyword finds its term, and never past tupleMaxLen tokens.
        /// </summary>
        private static void ScanTuples(DocObject obj,
                             string txtcontent,
                             List<Token> allKeywordList,
                    List<Token> partAFormAverbList ,
                    List<Token> partAFormBverbList ,
                             ref List<KeywordsetObject> noRareKeywordsetList,
                             int tupleMaxLen,
                             int tupleKwicRange,
                             int tupleOcl,
                             int scanLimit,
                             int depth,
                             int scanStart,
                             List<Token> keywordList,
                             string spacechars,
                             double OclRareLimit,
                             types typ,
                             bool is_texttyp,
                             bool is_homepage,
                             bool fullcfg
            )
        {
            // scanEnd picks the token to append, and scanStart is one past the last index already
            // chosen. Indexes therefore grow strictly inside a tuple, and each combination of
            // indexes is tried at most once.
            for (int scanEnd = scanStart; scanEnd < scanLimit; scanEnd++)
            {
                // Skips a token equal, by Token's own equality, to one already in the tuple, so a
                // tuple never holds the same token twice.
                if (keywordList.Contains(allKeywordList[scanEnd]))
                {
                    continue;
                }


                // At depth 0 every token starts a tuple with no lookup. From depth 1 on, the added
                // token must itself exist as a term; its high-occurrence prefix is chosen from
                // that word alone.
                if (depth <= 0 || ContainsKeyword(TermHelper.TermPrefix(TermHelper.IsHighOccurrence(allKeywordList[scanEnd].word)) + allKeywordList[scanEnd].word, is_texttyp))
                {
                    // Only when the third token is added (depth 2) must both pairs it forms with
                    // the two chosen tokens also be known terms. Each pair is sorted as strings
                    // before lookup and gets the prefix if either word is high-occurrence.
                    // Example: words b and a give the key TermPrefix(...) + a + spacechars + b.
                    if (depth == 2)
                    {
                        List<string> firstPair = new List<string>();
                        firstPair.Add(keywordList[0].word);
                        firstPair.Add(allKeywordList[scanEnd].word);
                        firstPair.Sort();

                        if (!ContainsKeyword(TermHelper.TermPrefix(TermHelper.IsHighOccurrence(firstPair[0]) || TermHelper.IsHighOccurrence(firstPair[1])) + firstPair[0] + spacechars + firstPair[1], is_texttyp))
                        { continue; }

                        List<string> secondPair = new List<string>();
                        secondPair.Add(keywordList[1].word);
                        secondPair.Add(allKeywordList[scanEnd].word);
                        secondPair.Sort();

                        if (!ContainsKeyword(TermHelper.TermPrefix(TermHelper.IsHighOccurrence(secondPair[0]) || TermHelper.IsHighOccurrence(secondPair[1])) + secondPair[0] + spacechars + secondPair[1], is_texttyp))
                        { continue; }
                    }

                    // Copies the tuple so this iteration leaves the caller's keywordList
                    // unchanged; the copy also becomes the next level's keywordList. Sorting uses
                    // Token's ordering, so the term text follows that order rather than the order
                    // in which tokens were scanned.
                    List<Token> extendedList = keywordList.GetRange(0, keywordList.Count);
                    extendedList.Add(allKeywordList[scanEnd]);
                    extendedList.Sort();

                    // The first token is appended without a separator because tupleText still equals
                    // StringEntry6. Every later token is preceded by spacechars.
                    string tupleText = StringTable.StringEntry6();
                    bool hasHighOcl = false;
                    foreach (Token token in extendedList)
                    {
                        if (tupleText == StringTable.StringEntry6())
                        {
                            tupleText += token.word;
                        }
                        else
                        {
                            tupleText = tupleText + spacechars + token.word;
                        }
                        // hasHighOcl becomes true if any token in the tuple passes TermHelper.IsHighOccurrence. It
                        // feeds both the term prefix and the keep rule applied before the list
                        // add.
                        if (TermHelper.IsHighOccurrence(token.word))
                        {
                            hasHighOcl = true;
                        }
                    }

                    // keywordsetObject9 is either added as a new entry or, when an equal entry
                    // already exists, used only as the lookup key and as the source of kwic for
                    // the merge.
                    KeywordsetObject keywordsetObject9 = new KeywordsetObject();
                    keywordsetObject9.term = TermHelper.TermPrefix(hasHighOcl) + tupleText;
                    {
                        // Before widening, kwicEnd holds the smallest position and kwicStart the
                        // largest, whatever their names suggest.
                        int kwicEnd = extendedList[0].position;
                        {
                            int kwicStart = extendedList[0].position;
                            foreach (Token token in extendedList)
                            {

                                if (kwicEnd > token.position)
                                { kwicEnd = token.position; }
                                if (kwicStart < token.position)
                                { kwicStart = token.position; }
                            }

                            // Each bound moves by tupleOcl toward the other and is then clamped
                            // into 0..Count-1. Example: position values 3 and 9 with tupleOcl 2 give
                            // kwicEnd 5 and kwicStart 7.
                            kwicEnd += tupleOcl;
                            // The clamps keep both values usable as indexes into allKeywordList.
                            // The kwic and keyword-list code below uses these values, which come
                            // from token.position, directly as such indexes.
                            kwicEnd = Math.Min(kwicEnd, allKeywordList.Count - 1);
                            kwicStart -= tupleOcl;
                            kwicStart = Math.Max(0, kwicStart);
                            int snippetLength, cutPosition;
                            // For text types, kwic runs from the offset of the token at kwicStart
                            // to the end of the token at kwicEnd, or from the start of content
                            // when kwicStart is 0. Example: offsets 40 and 70, with length 5 at
                            // kwicEnd, give Substring(40, 35).
                            if ((typ & types.typText) == types.typText)
                            {
                                if (kwicStart == 0)
                                {
                                    keywordsetObject9.kwic = obj.content.Substring(0, allKeywordList[kwicEnd].offset + allKeywordList[kwicEnd].length);
                                }
                                else
                                {
                                    keywordsetObject9.kwic = obj.content.Substring(allKeywordList[kwicStart].offset, allKeywordList[kwicEnd].offset - allKeywordList[kwicStart].offset + allKeywordList[kwicEnd].length);
                                }
                            }
                            else if (!string.IsNullOrEmpty(obj.content))
                            {

                                snippetLength = 160;

                                // The limit is 160 characters, or 80 when obj.language equals
                                // StringEntry155.
                                if (obj.language == StringTable.StringEntry155())
                                {

                                    snippetLength = 80;
                                }
                                // Content shorter than the limit becomes the kwic in full.
                                if (obj.content.Length < snippetLength)
                                {
                                    keywordsetObject9.kwic = obj.content;
                                }
                                else
                                {
                                    // Searches for StringEntry62 at or after snippetLength and
                                    // cuts there only if it occurs before 1.25 times that length;
                                    // otherwise the cut falls exactly at snippetLength. Example:
                                    // with 160, a match at 185 gives 185 characters, while a match
                                    // at 200 or no match gives 160.
                                    cutPosition = obj.content.IndexOf(StringTable.StringEntry62(), snippetLength);
                                    if (cutPosition != -1 && cutPosition < snippetLength * 1.25)
                                    {
                                        keywordsetObject9.kwic = obj.content.Substring(0, cutPosition);
                                    }
                                    else
                                    {
                                        keywordsetObject9.kwic = obj.content.Substring(0, snippetLength);
                                    }
                                }
                            }
                            {
                                // countOcl9 stays 0 when the term is not found, because
                                // TryFindKeyword assigns ocl only on success.
                                double countOcl9 = 0d;
                                {
                                    int wordIndex;
                                    // There are three outcomes. A term absent from the index makes
                                    // a rare entry. A found term whose count is below OclRareLimit
                                    // makes a non-rare entry. A found term at or above
                                    // OclRareLimit adds or merges nothing. Only found terms are
                                    // extended by the recursion at the end.
                                    if (!TryFindKeyword(TermHelper.TermPrefix(hasHighOcl) + tupleText, ref countOcl9, is_texttyp))
                                    {
                                        // Contains and IndexOf compare by KeywordsetObject's own
                                        // equality, so an equal existing entry is merged into
                                        // rather than duplicated.
                                        if (!noRareKeywordsetList.Contains(keywordsetObject9))
                                        {
                                            // Collects every distinct word from kwicStart to
                                            // kwicEnd inclusive, not just the tuple's own tokens.
                                            for (wordIndex = kwicStart; wordIndex <= kwicEnd; wordIndex++)
                                            {

                                                if (!keywordsetObject9.keywordList.Contains(allKeywordList[wordIndex].word))
                                                {
                                                    keywordsetObject9.keywordList.Add(allKeywordList[wordIndex].word);
                                                }
                                            }
                                            // Verb words from both lists are appended without
                                            // duplicates. These lists are non-null only at the
                                            // first level.
                                            if (partAFormAverbList != null)
                                            {
                                                foreach (Token verbToken in partAFormAverbList)
                                                {
                                                    if (!keywordsetObject9.keywordList.Contains(verbToken.word))
                                                    {
                                                        keywordsetObject9.keywordList.Add(verbToken.word);
                                                    }
                                                }
                                            }
                                            if (partAFormBverbList != null)
                                            {
                                                foreach (Token verbToken in partAFormBverbList)
                                                {
                                                    if (!keywordsetObject9.keywordList.Contains(verbToken.word))
                                                    {
                                                        keywordsetObject9.keywordList.Add(verbToken.word);
                                                    }
                                                }
                                            }


                                            // With fullcfg, each neighbouring pair in the range is
                                            // also added, joined by StringTable.eU(). Example:
                                            // range 3..5 adds word3+eU+word4 and word4+eU+word5.
                                            if (fullcfg)
                                            {
                                                for (int pairIndex = kwicStart; pairIndex < kwicEnd; pairIndex++)
                                                {
                                                    if (!keywordsetObject9.keywordList.Contains(allKeywordList[pairIndex].word + StringTable.eU() + allKeywordList[pairIndex + 1].word))
                                                    {
                                                        keywordsetObject9.keywordList.Add(allKeywordList[pairIndex].word + StringTable.eU() + allKeywordList[pairIndex + 1].word);
                                                    }
                                                }
                                            }
                                            // The blob is built from the finished keyword list, so
                                            // it must come after every addition. The merge
                                            // branches rebuild it for the same reason.
                                            KeywordBlobWriter blobWriter = new KeywordBlobWriter(keywordsetObject9.keywordList, Threshold);
                                            keywordsetObject9.blob = blobWriter.ToPackedBytes();
                                            // typ is OR-ed in so that one entry can carry several
                                            // types, and count goes up by one for this sighting.
                                            keywordsetObject9.typ |= typ;
                                            keywordsetObject9.count++;
                                            // rare marks a term that TryFindKeyword did not find
                                            // in the index.
                                            keywordsetObject9.rare = true;
                                            // A new entry is kept only for titles, when is_texttyp
                                            // is false, or when IndexOptions.TitlesOnly is off. Even
                                            // then, it is kept only if no token passed
                                            // TermHelper.IsHighOccurrence or the document is a homepage.
                                            // Otherwise the object is discarded.
                                            if (((typ & types.typTitle) == types.typTitle || (!is_texttyp || !IndexOptions.TitlesOnly)) && (!hasHighOcl || is_homepage))
                                            {
                                                noRareKeywordsetList.Add(keywordsetObject9);                                            
                                            }
                                        }
                                        else
                                        {
                                            // existingIndex is valid because Contains just
                                            // returned true for the same object and the list has
                                            // not changed since.
                                            int existingIndex = noRareKeywordsetList.IndexOf(keywordsetObject9);
                                            // Merging adds the same range words, verb words and
                                            // pairs that a new entry would get, skipping any the
                                            // existing list already holds.
                                            for (int existingWordIndex = kwicStart; existingWordIndex <= kwicEnd; existingWordIndex++)
                                            {
                                                if (!noRareKeywordsetList[existingIndex].keywordList.Contains(allKeywordList[existingWordIndex].word))
                                                {
                                                    noRareKeywordsetList[existingIndex].keywordList.Add(allKeywordList[existingWordIndex].word);
                                                }
                                            }
                                            if (partAFormAverbList != null)
                                            {
                                                foreach (Token verbToken in partAFormAverbList)
                                                {
                                                    if (!noRareKeywordsetList[existingIndex].keywordList.Contains(verbToken.word))
                                                    {
                                                        noRareKeywordsetList[existingIndex].keywordList.Add(verbToken.word);
                                                    }
                                                }
                                            }
                                            if (partAFormBverbList != null)
                                            {
                                                foreach (Token verbToken in partAFormBverbList)
                                                {
                                                    if (!noRareKeywordsetList[existingIndex].keywordList.Contains(verbToken.word))
                                                    {
                                                        noRareKeywordsetList[existingIndex].keywordList.Add(verbToken.word);
                                                    }
                                                }
                                            }
                                            if (fullcfg)
                                            {
                                                for (int existingPairIndex = kwicStart; existingPairIndex < kwicEnd; existingPairIndex++)
                                                {
                                                    if (!noRareKeywordsetList[existingIndex].keywordList.Contains(allKeywordList[existingPairIndex].word + StringTable.eU() + allKeywordList[existingPairIndex + 1].word))
                                                    {
                                                        noRareKeywordsetList[existingIndex].keywordList.Add(allKeywordList[existingPairIndex].word + StringTable.eU() + allKeywordList[existingPairIndex + 1].word);
                                                    }
                                                }
                                            }
                                            // The existing entry's blob is rebuilt from its grown
                                            // keyword list so the two stay consistent.
                                            KeywordBlobWriter blobWriter2 = new KeywordBlobWriter(noRareKeywordsetList[existingIndex].keywordList, Threshold);
                                            noRareKeywordsetList[existingIndex].blob = blobWriter2.ToPackedBytes();
                                            // The existing kwic is replaced only by a text-type
                                            // kwic, and only if the existing one equals
                                            // StringEntry6 or its entry lacks typText. Once a text
                                            // snippet is stored, later sightings keep it.
                                            if ((typ & types.typText) == types.typText)
                                            {
                                                if (noRareKeywordsetList[existingIndex].kwic == StringTable.StringEntry6() || (noRareKeywordsetList[existingIndex].typ & types.typText) != types.typText)
                                                {
                                                    noRareKeywordsetList[existingIndex].kwic = keywordsetObject9.kwic;
                                                }
                                            }
                                            // Merging never changes rare, so the flag keeps the
                                            // value it had when the entry was first added.
                                            noRareKeywordsetList[existingIndex].typ |= typ;
                                            noRareKeywordsetList[existingIndex].count++;
                                        }
                                    }
                                    else
                                    {
                                        int existingIndex;
                                        int existingWordIndex;
                                        // Below OclRareLimit the found term is added or merged as
                                        // non-rare. At or above the limit nothing is added or
                                        // merged, but the recursion below still runs.
                                        if (OclRareLimit > countOcl9)
                                        {
                                            if (!noRareKeywordsetList.Contains(keywordsetObject9))
                                            {
                                                for (wordIndex = kwicStart; wordIndex <= kwicEnd; wordIndex++)
                                                {
                                                    if (!keywordsetObject9.keywordList.Contains(allKeywordList[wordIndex].word))
                                                    {
                                                        keywordsetObject9.keywordList.Add(allKeywordList[wordIndex].word);
                                                    }
                                                }
                                                if (partAFormAverbList != null)
                                                {
                                                    foreach (Token verbToken in partAFormAverbList)
                                                    {
                                                        if (!keywordsetObject9.keywordList.Contains(verbToken.word))
                                                        {
                                                            keywordsetObject9.keywordList.Add(verbToken.word);
                                                        }
                                                    }
                                                }
                                                if (partAFormBverbList != null)
                                                {
                                                    foreach (Token verbToken in partAFormBverbList)
                                                    {
                                                        if (!keywordsetObject9.keywordList.Contains(verbToken.word))
                                                        {
                                                            keywordsetObject9.keywordList.Add(verbToken.word);
                                                        }
                                                    }
                                                }
                                                if (fullcfg)
                                                {
                                                    for (int pairIndex = kwicStart; pairIndex < kwicEnd; pairIndex++)
                                                    {
                                                        if (!keywordsetObject9.keywordList.Contains(allKeywordList[pairIndex].word + StringTable.eU() + allKeywordList[pairIndex + 1].word))
                                                        {
                                                            keywordsetObject9.keywordList.Add(allKeywordList[pairIndex].word + StringTable.eU() + allKeywordList[pairIndex + 1].word);
                                                        }
                                                    }
                                                }
                                                KeywordBlobWriter blobWriter3 = new KeywordBlobWriter(keywordsetObject9.keywordList, Threshold);
                                                keywordsetObject9.blob = blobWriter3.ToPackedBytes();
                                                keywordsetObject9.typ |= typ;
                                                keywordsetObject9.count++;
                                                // rare false marks a term that is already in the
                                                // index with a count below OclRareLimit.
                                                keywordsetObject9.rare = false;
                                                if (((typ & types.typTitle) == types.typTitle || (!is_texttyp || !IndexOptions.TitlesOnly)) && (!hasHighOcl || is_homepage))
                                                {
                                                    noRareKeywordsetList.Add(keywordsetObject9);
                                                }
                                            }
                                            else
                                            {
                                                existingIndex = noRareKeywordsetList.IndexOf(keywordsetObject9);
                                                for (existingWordIndex = kwicStart; existingWordIndex <= kwicEnd; existingWordIndex++)
                                                {
                                                    if (!noRareKeywordsetList[existingIndex].keywordList.Contains(allKeywordList[existingWordIndex].word))
                                                    {
                                                        noRareKeywordsetList[existingIndex].keywordList.Add(allKeywordList[existingWordIndex].word);
                                                    }
                                                }
                                                if (partAFormAverbList != null)
                                                {
                                                    foreach (Token verbToken in partAFormAverbList)
                                                    {
                                                        if (!noRareKeywordsetList[existingIndex].keywordList.Contains(verbToken.word))
                                                        {
                                                            noRareKeywordsetList[existingIndex].keywordList.Add(verbToken.word);
                                                        }
                                                    }
                                                }
                                                if (partAFormBverbList != null)
                                                {
                                                    foreach (Token verbToken in partAFormBverbList)
                                                    {
                                                        if (!noRareKeywordsetList[existingIndex].keywordList.Contains(verbToken.word))
                                                        {
                                                            noRareKeywordsetList[existingIndex].keywordList.Add(verbToken.word);
                                                        }
                                                    }
                                                }
                                                if (fullcfg)
                                                {
                                                    for (int existingPairIndex = kwicStart; existingPairIndex < kwicEnd; existingPairIndex++)
                                                    {
                                                        if (!noRareKeywordsetList[existingIndex].keywordList.Contains(allKeywordList[existingPairIndex].word + StringTable.eU() + allKeywordList[existingPairIndex + 1].word))
                                                        {
                                                            noRareKeywordsetList[existingIndex].keywordList.Add(allKeywordList[existingPairIndex].word + StringTable.eU() + allKeywordList[existingPairIndex + 1].word);
                                                        }
                                                    }
                                                }
                                                // The blob is rebuilt after the merge, exactly as in
                                                // the not-found branch.
                                                KeywordBlobWriter blobWriter4 = new KeywordBlobWriter(noRareKeywordsetList[existingIndex].keywordList, Threshold);
                                                noRareKeywordsetList[existingIndex].blob = blobWriter4.ToPackedBytes();
                                                if ((typ & types.typText) == types.typText)
                                                {
                                                    if (noRareKeywordsetList[existingIndex].kwic == StringTable.StringEntry6() || (noRareKeywordsetList[existingIndex].typ & types.typText) != types.typText)
                                                    {
                                                        noRareKeywordsetList[existingIndex].kwic = keywordsetObject9.kwic;
                                                    }
                                                }
                                                noRareKeywordsetList[existingIndex].typ |= typ;
                                                noRareKeywordsetList[existingIndex].count++;
                                            }
                                        }
                                        // extendedList holds depth + 1 tokens, so recursion happens
                                        // only while that count is below tupleMaxLen.
                                        if (depth < tupleMaxLen - 1)
                                        {
                                            int nextScanLimit = scanLimit;
                                            // Only the first level sets the window. Later tokens
                                            // come from indexes scanEnd+1 up to
                                            // scanEnd+tupleKwicRange-1, capped at Count, and
                                            // deeper levels keep that limit. Example: scanEnd 4,
                                            // tupleKwicRange 5 and Count 20 give limit 9, so
                                            // indexes 5 to 8.
                                            if (depth == 0)
                                            {
                                                nextScanLimit = Math.Min(scanEnd + tupleKwicRange, allKeywordList.Count);
                                            }
                                            // extendedList becomes the next keywordList and
                                            // scanEnd + 1 the next scanStart, so only later
                                            // indexes are appended.
                                            ScanTuples(obj, txtcontent, allKeywordList, ref noRareKeywordsetList, tupleMaxLen, tupleKwicRange, tupleOcl, nextScanLimit, depth + 1, scanEnd + 1, extendedList, spacechars, OclRareLimit, typ, is_texttyp, is_homepage, fullcfg);
                                        }

                                    }
                                }
                            }
                        }
                    }
                }
            }


        }

        /// <summary>
        /// Runs the tuple scan with both verb lists null.
        /// </summary>
        public static void IndexDocument(DocObject obj,
                     string txtcontent,
                     List<Token> allKeywordList,
                     ref List<KeywordsetObject> noRareKeywordsetList,
                     int tupleMaxLen,
                     int tupleKwicRange,
                     int tupleOcl,
                     string spacechars,
                     double OclRareLimit,
                     types typ,
                     bool is_texttyp,
                     bool is_homepage,
                     bool fullcfg
    )
        {
           IndexDocumentSafely(obj, txtcontent, allKeywordList, null,null,ref noRareKeywordsetList, tupleMaxLen, tupleKwicRange, tupleOcl, spacechars, OclRareLimit, typ, is_texttyp, is_homepage, fullcfg);
        }
        /// <summary>
        /// Starts the recursive scan at depth 0 over the whole token list with an empty tuple. Any
        /// exception ends the scan silently, and noRareKeywordsetList keeps whatever entries were
        /// added or merged before it.
        /// </summary>
        public static void IndexDocumentSafely(DocObject obj,
                             string txtcontent,
                             List<Token> allKeywordList,
                             List<Token> partAFormAverbList,
                             List<Token> partAFormBverbList,
                             ref List<KeywordsetObject> noRareKeywordsetList,
                             int tupleMaxLen,
                             int tupleKwicRange,
                             int tupleOcl,
                             string spacechars,
                             double OclRareLimit,
                             localindex.index.types typ,
                             bool is_texttyp,
                             bool is_homepage,
                             bool fullcfg
            )
        {
            try
            {
                ScanTuples(obj, txtcontent, allKeywordList, partAFormAverbList, partAFormBverbList, ref noRareKeywordsetList, tupleMaxLen, tupleKwicRange, tupleOcl, allKeywordList.Count, 0, 0, new List<Token>(), spacechars, OclRareLimit, typ, is_texttyp, is_homepage, fullcfg);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Builds phrase entries from runs of consecutive tokens. For each start index i whose word
        /// is a known term, it builds the two-token phrase i..i+1. If tokens i+1 and i+2 form a
        /// known pair, it also builds the three-token phrase i..i+2. It does not recurse, has no
        /// fullcfg switch and catches no exceptions. Words in phrases and in pair keys stay in text
        /// order rather than being sorted.
        /// </summary>
        public static void IndexPhrases(DocObject obj,
                             string txtcontent,
                             List<Token> allKeywordList,
                             ref List<KeywordsetObject> noRareKeywordsetList,
                             int tupleMaxLen,
                             int tupleKwicRange,
                             string spacechars,
                             double OclRareLimit,
                             types typ,
                             bool is_texttyp,
                             bool is_homepage
            )
        {
            int n = allKeywordList.Count;
            // The last token cannot start a phrase, because every phrase has at least two tokens.
            // Example: for tokens a b c d with a known, this gives "a b", then "a b c" only if "b
            // c" is a known pair.
            for (int i = 0; i < n - 1; i++)
            {
                if (ContainsKeyword(TermHelper.TermPrefix(TermHelper.IsHighOccurrence(allKeywordList[i].word)) + allKeywordList[i].word, is_texttyp))
                {
                    string phraseText = allKeywordList[i].word;

                    List<Token> phraseTokens = new List<Token>();
                    phraseTokens.Add(allKeywordList[i]);
                    // j runs at most to i + 2 and stops at the end of the list, so phrases never
                    // exceed three tokens.
                    for (int j = i + 1; j <= i + 2 && j < n; j++)
                    {

                        // A repeated token, by Token's equality, ends the phrase at that point;
                        // phrases already handled stay in the list.
                        if (phraseTokens.Contains(allKeywordList[j]))
                        {
                            break;
                        }
                        else
                        {
                            // The two-token phrase needs no pair check. Only the step to three
                            // tokens requires the pair of the last two words to exist as a term,
                            // and that key keeps text order.
                            if (j == i + 2)
                            {
                                if (!ContainsKeyword(TermHelper.TermPrefix(TermHelper.IsHighOccurrence(allKeywordList[j - 1].word) || TermHelper.IsHighOccurrence(allKeywordList[j].word)) + allKeywordList[j - 1].word + spacechars + allKeywordList[j].word, is_texttyp))
                                {
                                    break;
                                }
                            }
                        }

                        // phraseText and phraseTokens grow before the entry is built, so the three-word entry
                        // extends the two-word text.
                        phraseText = phraseText + spacechars + allKeywordList[j].word;
                        phraseTokens.Add(allKeywordList[j]);


                        // A fresh object is built for each length, so the two-token and
                        // three-token phrases become separate entries.
                        localindex.index.KeywordsetObject keywordsetObject0 = new localindex.index.KeywordsetObject();
                        // Only the first and last words decide hasHighOcl; the middle word is not
                        // checked.
                        bool hasHighOcl = TermHelper.IsHighOccurrence(allKeywordList[i].word) || TermHelper.IsHighOccurrence(allKeywordList[j].word);
                        keywordsetObject0.term = TermHelper.TermPrefix(hasHighOcl) + phraseText;
                        int kwicEnd = phraseTokens[0].position;
                        int kwicStart = phraseTokens[0].position;
                        foreach (Token token in phraseTokens)
                        {
                            if (kwicEnd > token.position)
                            { kwicEnd = token.position; }
                            if (kwicStart < token.position)
                            { kwicStart = token.position; }
                        }

                        // Same widening as in ScanTuples, but by tupleKwicRange. kwicEnd again
                        // starts from the smallest position.
                        kwicEnd += tupleKwicRange;
                        kwicEnd = Math.Min(kwicEnd, allKeywordList.Count - 1);
                        kwicStart -= tupleKwicRange;
                        kwicStart = Math.Max(0, kwicStart);
                        // The kwic is chosen with the same text and non-text rules as in
                        // ScanTuples.
                        if ((typ & localindex.index.types.typText) == localindex.index.types.typText)
                        {
                            if (kwicStart == 0)
                            {
                                keywordsetObject0.kwic = obj.content.Substring(0, allKeywordList[kwicEnd].offset + allKeywordList[kwicEnd].length);
                            }
                            else
                            {
                                keywordsetObject0.kwic = obj.content.Substring(allKeywordList[kwicStart].offset, allKeywordList[kwicEnd].offset - allKeywordList[kwicStart].offset + allKeywordList[kwicEnd].length);
                            }
                        }
                        else if (!string.IsNullOrEmpty(obj.content))
                        {

                            int snippetLength;
                            snippetLength = 160;

                            if (obj.language == StringTable.StringEntry155())
                            {

                                snippetLength = 80;
                            }
                            if (obj.content.Length < snippetLength)
                            {
                                keywordsetObject0.kwic = obj.content;
                            }
                            else
                            {
                                int cutPosition = obj.content.IndexOf(StringTable.StringEntry62(), snippetLength);
                                if (cutPosition != -1 && cutPosition < snippetLength * 1.25)
                                {
                                    keywordsetObject0.kwic = obj.content.Substring(0, cutPosition);
                                }
                                else
                                {
                                    keywordsetObject0.kwic = obj.content.Substring(0, snippetLength);
                                }
                            }
                        }
                        double countOcl0 = 0d;
                        // The same three outcomes apply as in ScanTuples: an absent term gives a
                        // rare entry, a term found below OclRareLimit gives a non-rare entry, and
                        // a term found at or above it gives nothing.
                        if (!TryFindKeyword(TermHelper.TermPrefix(hasHighOcl) + phraseText, ref countOcl0, is_texttyp))
                        {
                            if (!noRareKeywordsetList.Contains(keywordsetObject0))
                            {
                                for (int wordIndex = kwicStart; wordIndex <= kwicEnd; wordIndex++)
                                {

                                    if (!keywordsetObject0.keywordList.Contains(allKeywordList[wordIndex].word))
                                    {
                                        keywordsetObject0.keywordList.Add(allKeywordList[wordIndex].word);
                                    }
                                }
                                // Neighbour pairs joined by StringTable.eU() are always added
                                // here, since there is no fullcfg check.
                                for (int pairIndex = kwicStart; pairIndex < kwicEnd; pairIndex++)
                                {
                                    if (!keywordsetObject0.keywordList.Contains(allKeywordList[pairIndex].word + StringTable.eU() + allKeywordList[pairIndex + 1].word))
                                    {
                                        keywordsetObject0.keywordList.Add(allKeywordList[pairIndex].word + StringTable.eU() + allKeywordList[pairIndex + 1].word);
                                    }
                                }
                                KeywordBlobWriter blobWriter = new KeywordBlobWriter(keywordsetObject0.keywordList, Threshold);
                                keywordsetObject0.blob = blobWriter.ToPackedBytes();
                                keywordsetObject0.typ |= typ;
                                keywordsetObject0.count++;
                                keywordsetObject0.rare = true;
                                // Same keep rule as in ScanTuples: title, is_texttyp false, or
                                // IndexOptions.TitlesOnly off, and no TermHelper.IsHighOccurrence word unless the
                                // document is a homepage.
                                if (((typ & localindex.index.types.typTitle) == localindex.index.types.typTitle || (!is_texttyp || !IndexOptions.TitlesOnly)) && (!hasHighOcl || is_homepage))
                                {
                                    noRareKeywordsetList.Add(keywordsetObject0);
                                }

                            }
                            else
                            {

                                // The merge mirrors ScanTuples but has no verb lists to add.
                                int existingIndex = noRareKeywordsetList.IndexOf(keywordsetObject0);
                                for (int wordIndex = kwicStart; wordIndex <= kwicEnd; wordIndex++)
                                {
                                    if (!noRareKeywordsetList[existingIndex].keywordList.Contains(allKeywordList[wordIndex].word))
                                    {
                                        noRareKeywordsetList[existingIndex].keywordList.Add(allKeywordList[wordIndex].word);
                                    }
                                }
                                for (int pairIndex = kwicStart; pairIndex < kwicEnd; pairIndex++)
                                {
                                    if (!noRareKeywordsetList[existingIndex].keywordList.Contains(allKeywordList[pairIndex].word + StringTable.eU() + allKeywordList[pairIndex + 1].word))
                                    {
                                        noRareKeywordsetList[existingIndex].keywordList.Add(allKeywordList[pairIndex].word + StringTable.eU() + allKeywordList[pairIndex + 1].word);
                                    }
                                }
                                KeywordBlobWriter blobWriter = new KeywordBlobWriter(noRareKeywordsetList[existingIndex].keywordList, Threshold);
                                noRareKeywordsetList[existingIndex].blob = blobWriter.ToPackedBytes();
                                // As in ScanTuples, a text-type kwic replaces the stored one only
                                // when that equals StringEntry6 or the entry lacks typText.
                                if ((typ & localindex.index.types.typText) == localindex.index.types.typText)
                                {
                                    if (noRareKeywordsetList[existingIndex].kwic == StringTable.StringEntry6() || (noRareKeywordsetList[existingIndex].typ & localindex.index.types.typText) != localindex.index.types.typText)
                                    {
                                        noRareKeywordsetList[existingIndex].kwic = keywordsetObject0.kwic;
                                    }
                                }
                                noRareKeywordsetList[existingIndex].typ |= typ;
                                noRareKeywordsetList[existingIndex].count++;
                            }
                        }
                        else
                        {
                            // A found phrase counted at or above OclRareLimit is neither added nor
                            // merged.
                            if (OclRareLimit > countOcl0)
                            {
                                if (!noRareKeywordsetList.Contains(keywordsetObject0))
                                {
                                    for (int wordIndex = kwicStart; wordIndex <= kwicEnd; wordIndex++)
                                    {
                                        if (!keywordsetObject0.keywordList.Contains(allKeywordList[wordIndex].word))
                                        {
                                            keywordsetObject0.keywordList.Add(allKeywordList[wordIndex].word);
                                        }
                                    }
                                    for (int pairIndex = kwicStart; pairIndex < kwicEnd; pairIndex++)
                                    {
                                        if (!keywordsetObject0.keywordList.Contains(allKeywordList[pairIndex].word + StringTable.eU() + allKeywordList[pairIndex + 1].word))
                                        {
                                            keywordsetObject0.keywordList.Add(allKeywordList[pairIndex].word + StringTable.eU() + allKeywordList[pairIndex + 1].word);
                                        }
                                    }
                                    KeywordBlobWriter blobWriter = new KeywordBlobWriter(keywordsetObject0.keywordList, Threshold);
                                    keywordsetObject0.blob = blobWriter.ToPackedBytes();
                                    keywordsetObject0.typ |= typ;
                                    keywordsetObject0.count++;
                                    keywordsetObject0.rare = false;
                                    if (((typ & localindex.index.types.typTitle) == localindex.index.types.typTitle || (!is_texttyp || !IndexOptions.TitlesOnly)) && (!hasHighOcl || is_homepage))
                                    {
                                        noRareKeywordsetList.Add(keywordsetObject0);
                                    }

                                }
                                else
                                {

                                    int existingIndex = noRareKeywordsetList.IndexOf(keywordsetObject0);
                                    for (int wordIndex = kwicStart; wordIndex <= kwicEnd; wordIndex++)
                                    {
                                        if (!noRareKeywordsetList[existingIndex].keywordList.Contains(allKeywordList[wordIndex].word))
                                        {
                                            noRareKeywordsetList[existingIndex].keywordList.Add(allKeywordList[wordIndex].word);
                                        }
                                    }
                                    for (int pairIndex = kwicStart; pairIndex < kwicEnd; pairIndex++)
                                    {
                                        if (!noRareKeywordsetList[existingIndex].keywordList.Contains(allKeywordList[pairIndex].word + StringTable.eU() + allKeywordList[pairIndex + 1].word))
                                        {
                                            noRareKeywordsetList[existingIndex].keywordList.Add(allKeywordList[pairIndex].word + StringTable.eU() + allKeywordList[pairIndex + 1].word);
                                        }
                                    }
                                    KeywordBlobWriter blobWriter = new KeywordBlobWriter(noRareKeywordsetList[existingIndex].keywordList, Threshold);
                                    noRareKeywordsetList[existingIndex].blob = blobWriter.ToPackedBytes();
                                    if ((typ & localindex.index.types.typText) == localindex.index.types.typText)
                                    {
                                        if (noRareKeywordsetList[existingIndex].kwic == StringTable.StringEntry6() || (noRareKeywordsetList[existingIndex].typ & localindex.index.types.typText) != localindex.index.types.typText)
                                        {
                                            noRareKeywordsetList[existingIndex].kwic = keywordsetObject0.kwic;
                                        }
                                    }
                                    noRareKeywordsetList[existingIndex].typ |= typ;
                                    noRareKeywordsetList[existingIndex].count++;
                                }
                            }
                        }

                    }
                }
            }

        }

        /// <summary>
        /// Loads the IndexNode for txt from table StringTable.eN() and returns a count from it, or
        /// 0 when Load returns null.
        /// </summary>
        public static int GetDocumentCount(string txt, bool is_texttyp)
        {
            IndexNode indexNode = new IndexNode();
            indexNode = (IndexNode)localindex.index.Load(StringTable.eN(), MainForm.instance.node.KeyOf(txt), indexNode, StringTable.StringEntry6(), true);
            if (indexNode != null)
            {

                try
                {
                    // Text lookups take the larger of agz and agw.Count; other lookups use
                    // agw.Count alone. Example: agz 12 with 5 items in agw gives 12 for text and 5
                    // otherwise.
                    if (is_texttyp)
                    {
                        return Math.Max(indexNode.agz, indexNode.agw.Count);
                    }
                    else
                    {

                        return indexNode.agw.Count;
                    }
                }
                catch
                {
                    // Any exception while reading the node, such as agw being null, gives 0.
                    return 0;
                }
            }
            else
            {
                return 0;
            }


        }

        /// <summary>
        /// Checks whether txt has a record in the keyword table chosen by is_texttyp:
        /// StringTable.eJ() for text, StringTable.en() otherwise. The key is
        /// MainForm.instance.node.KeyOf(txt), and only whether Load returned a record matters.
        /// </summary>
        public static bool ContainsKeyword(string txt, bool is_texttyp)
        {
            string table;
            
            if (is_texttyp)
            {
                table = StringTable.eJ();
            }
            else
            {
                
                table = StringTable.en();
            }
            KeywordRecord keywordRecord = new KeywordRecord();
            keywordRecord = (KeywordRecord)localindex.index.Load(table, MainForm.instance.node.KeyOf(txt), keywordRecord, StringTable.StringEntry6(), true);
            return keywordRecord != null;
        }

        /// <summary>
        /// Uses the same table choice and lookup as ContainsKeyword and returns whether a record
        /// was found; ocl gets the found record's occurrence count.
        /// </summary>
        public static bool TryFindKeyword(string txt, ref double ocl, bool is_texttyp)
        {
            string table;
            
            if (is_texttyp)
            {
                table = StringTable.eJ();
            }
            else
            {
                
                table = StringTable.en();
            }
            KeywordRecord keywordRecord = new KeywordRecord();
            keywordRecord = (KeywordRecord)localindex.index.Load(table, MainForm.instance.node.KeyOf(txt), keywordRecord, StringTable.StringEntry6(), true);
            // ocl is written only when a record is found, so a failed lookup leaves the caller's
            // value unchanged; ScanTuples and IndexPhrases start it at 0.
            if (keywordRecord != null) ocl = keywordRecord.ocl;
            return keywordRecord != null;
        }
    }
}
