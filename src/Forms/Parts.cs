using System;
using System.Collections;
using System.Globalization;
using System.IO;
using System.Text;
using App.Scheduling;

namespace App.Forms
{
    /// <summary>Modifier keys of the hotkey; b is the Control key.</summary>
    public enum HotkeyModifiers : uint
    {
        b = 2
    }

    /// <summary>A known peer: its node ID and the country codes that lie closest to it.</summary>
    public class PeerEntry
    {
        public string nodeID = string.Empty;
        public string countryCodes = string.Empty;
    }

    /// <summary>Created by InitializeMainWindow; the program calls none of its members.</summary>
    public class u
    {
    }

    /// <summary>Created by InitializeMainWindow; the program calls none of its members.</summary>
    public class M
    {
    }

    /// <summary>Display texts of addresses.</summary>
    public class LinkFormatter
    {
        /// <summary>The host and path of a link, as the crawl-queue list shows it.</summary>
        public string ToHostAndPath(string url)
        {
            Uri uri;
            if (Uri.TryCreate(url, UriKind.Absolute, out uri))
            {
                return uri.Host + uri.PathAndQuery;
            }
            return url;
        }
    }

    /// <summary>
    /// The content filter: its mode, this node's public address, the filter word list and the
    /// signed filter that CheckForUpdates loads.
    /// </summary>
    public class ContentFilter
    {
        public static string mode = string.Empty;
        public static string address = string.Empty;
        public static ArrayList words = new ArrayList();
        /// <summary>False-positive rate of the signed filter.</summary>
        public static double falsePositiveRate = 0.001;
        public static KeywordBlobWriter signedFilter;

        public static void SetMode(string filterMode)
        {
            mode = filterMode;
        }

        public static void SetAddress(string ip)
        {
            address = ip;
        }

        /// <summary>Loads the word list, one word a line, in the form WordNormalizer keeps.</summary>
        public static void LoadWords(string list)
        {
            ArrayList loaded = new ArrayList();
            StringReader reader = new StringReader(list);
            string line;
            while ((line = reader.ReadLine()) != null)
            {
                loaded.Add(TextNormalizer.RemoveDiacritics(line.Trim().ToLower()));
            }
            words = loaded;
        }
    }

    /// <summary>Folds text to the form the word lists are kept in.</summary>
    public class TextNormalizer
    {
        /// <summary>Drops diacritics: decomposes the text and keeps all but the combining marks.</summary>
        public static string RemoveDiacritics(string text)
        {
            StringBuilder folded = new StringBuilder(text.Length);
            foreach (char c in text.Normalize(NormalizationForm.FormD))
            {
                if (CharUnicodeInfo.GetUnicodeCategory(c) != UnicodeCategory.NonSpacingMark)
                {
                    folded.Append(c);
                }
            }
            return folded.ToString().Normalize(NormalizationForm.FormC);
        }
    }
}
