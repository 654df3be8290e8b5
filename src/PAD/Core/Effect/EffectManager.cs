using UnityEngine;

namespace PAD.Core.Effect
{
    public class EffectManager
    {
        private const float DynamicButtonEffectTime = 0.5f;

        /// <summary>
        /// Plays the press effect on a button: the effect prefab is shown over it for a moment.
        /// </summary>
        public void PlayDynamicButtonEffect(GameObject button)
        {
            GameObject effect = Object.Instantiate(Resources.Load("Prefab/Effect/DynamicButton")) as GameObject;
            effect.transform.parent = button.transform;
            effect.transform.localPosition = Vector3.zero;
            Object.Destroy(effect, DynamicButtonEffectTime);
        }
    }
}
