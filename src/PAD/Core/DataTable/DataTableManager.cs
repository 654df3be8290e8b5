/*
 * Fills two lookups by Id from the Active and PetAttr tables: Load reads each file through
 * ReadTable, parses the cells by column position and stores the rows, and the Get methods answer
 * from those dictionaries afterwards, returning null for an id with no row. Load must run before
 * any lookup.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace PAD.Core.DataTable
{
    /// <summary>
    /// The game's tables, from tab-separated text files under Resources/Data. A line starting with
    /// # is a comment.
    /// </summary>
    public class DataTableManager
    {
        /// <summary>
        /// A later line with the same Id overwrites the earlier row.
        /// </summary>
        private readonly Dictionary<int, ActiveRow> m_Actives = new Dictionary<int, ActiveRow>();
        private readonly Dictionary<int, PetAttrRow> m_PetAttrs = new Dictionary<int, PetAttrRow>();

        public void Load()
        {
            // Columns are fixed by position, so a short line or a non-numeric cell makes the
            // indexing or int.Parse throw, stopping Load partway.
            foreach (string[] cells in ReadTable("Data/Active"))
            {
                ActiveRow row = new ActiveRow();
                row.Id = int.Parse(cells[0]);
                row.Money = int.Parse(cells[1]);
                row.Point = int.Parse(cells[2]);
                row.Stone = int.Parse(cells[3]);
                row.HeroId = int.Parse(cells[4]);
                m_Actives[row.Id] = row;
            }
            foreach (string[] cells in ReadTable("Data/PetAttr"))
            {
                PetAttrRow row = new PetAttrRow();
                row.Id = int.Parse(cells[0]);
                row.Property = int.Parse(cells[1]);
                row.MonsterName = cells[2];
                row.FullIcon = cells[3];
                row.Rarity = int.Parse(cells[4]);
                row.Hp = int.Parse(cells[5]);
                row.Attack = int.Parse(cells[6]);
                row.Recover = int.Parse(cells[7]);
                m_PetAttrs[row.Id] = row;
            }
        }

        /// <summary>
        /// Yields rows lazily as Load iterates; trimming the trailing carriage return lets files
        /// with Windows line ends parse.
        /// </summary>
        private static IEnumerable<string[]> ReadTable(string path)
        {
            TextAsset asset = Resources.Load(path) as TextAsset;
            foreach (string line in asset.text.Split('\n'))
            {
                string trimmed = line.TrimEnd('\r');
                if (trimmed.Length > 0 && !trimmed.StartsWith("#", StringComparison.Ordinal))
                {
                    yield return trimmed.Split('\t');
                }
            }
        }

        public ActiveRow GetActiveById(int id)
        {
            ActiveRow row;
            // A missing id leaves row null.
            m_Actives.TryGetValue(id, out row);
            return row;
        }

        public PetAttrRow GetPetAttrById(int id)
        {
            PetAttrRow row;
            m_PetAttrs.TryGetValue(id, out row);
            return row;
        }
    }
}
