using System.Collections.Generic;
using App.Forms;

namespace App.Scheduling
{
    /// <summary>The documents that hold a term: agw their addresses, agz a count kept beside them.</summary>
    public class IndexNode
    {
        public int agz;
        public List<string> agw = new List<string>();
    }

    /// <summary>Stored under a term's key: the term is known to the index, ocl times so far.</summary>
    public class KeywordRecord
    {
        public double ocl;
    }

    /// <summary>Term rules of the keyword index.</summary>
    public class TermHelper
    {
        /// <summary>The prefix of a term that holds a high-occurrence word.</summary>
        public static string TermPrefix(bool highOccurrence)
        {
            return highOccurrence ? "~" : string.Empty;
        }

        /// <summary>Whether the word is a high-occurrence word: one of the stop words.</summary>
        public static bool IsHighOccurrence(string word)
        {
            return WordNormalizer.StopWords != null && WordNormalizer.StopWords.Contains(word);
        }
    }

    public class IndexOptions
    {
        /// <summary>When set, new text entries are kept only for titles.</summary>
        public static bool TitlesOnly;
    }
}
