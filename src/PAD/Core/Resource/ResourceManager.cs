using System.Collections.Generic;
using UnityEngine;

namespace PAD.Core.Resource
{
    /// <summary>
    /// Loads art from Resources and keeps it until UnLoad. A missing resource loads as null.
    /// </summary>
    public class ResourceManager
    {
        public enum IconType
        {
            LEVELBG,
            HEAD,
        }

        public delegate void LoadCallback(Object asset);

        private readonly Dictionary<string, Object> m_Cache = new Dictionary<string, Object>();

        public Object Load(string path, IconType type)
        {
            string key = type + ":" + path;
            Object asset;
            if (!m_Cache.TryGetValue(key, out asset))
            {
                asset = Resources.Load(path);
                if (asset != null)
                {
                    m_Cache[key] = asset;
                }
            }
            return asset;
        }

        public void Load(string path, LoadCallback callback, IconType type)
        {
            callback(Load(path, type));
        }

        public void SetHeadTexture(UITexture texture, int heroId)
        {
            texture.mainTexture = Load("HeadIcon/" + heroId, IconType.HEAD) as Texture;
        }

        /// <summary>
        /// The frame behind a head that shows the hero's rarity; back picks the back layer.
        /// </summary>
        public Texture getHeadXiYouTextureBack(int heroId, bool back)
        {
            int rarity = Game.DataTable.GetPetAttrById(heroId).Rarity;
            return Load("HeadIcon/XiYou" + rarity + (back ? "_back" : string.Empty), IconType.HEAD) as Texture;
        }

        public void UnLoad()
        {
            m_Cache.Clear();
        }
    }
}
