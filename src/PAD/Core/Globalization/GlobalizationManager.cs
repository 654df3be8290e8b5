using System.Collections.Generic;
using System.Text.RegularExpressions;
using UnityEngine;

namespace PAD.Core.Globalization
{
    /// <summary>
    /// The texts of the game by key, from Resources/Data/Strings (KEY=text a line).
    /// </summary>
    public class GlobalizationManager
    {
        private readonly Dictionary<string, string> m_Strings = new Dictionary<string, string>();

        public void Load()
        {
            TextAsset asset = Resources.Load("Data/Strings") as TextAsset;
            foreach (string line in asset.text.Split('\n'))
            {
                int split = line.IndexOf('=');
                if (split > 0)
                {
                    m_Strings[line.Substring(0, split).Trim()] = line.Substring(split + 1).TrimEnd('\r');
                }
            }
        }

        /// <summary>
        /// Replaces each ${KEY} with its text; unknown keys and other text stay as they are.
        /// </summary>
        public string ParseString(string text)
        {
            return Regex.Replace(text, @"\$\{(\w+)\}", match =>
            {
                string value;
                return m_Strings.TryGetValue(match.Groups[1].Value, out value) ? value : match.Value;
            });
        }
    }
}
