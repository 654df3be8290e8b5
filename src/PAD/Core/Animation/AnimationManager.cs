using System;
using System.Collections.Generic;

namespace PAD.Core.Animation
{
    /// <summary>
    /// Makes the animation classes Animation_&lt;type&gt; and keeps them by group, so a step can wait
    /// for its group to end.
    /// </summary>
    public class AnimationManager
    {
        private readonly Dictionary<string, List<AnimationBase>> m_Groups = new Dictionary<string, List<AnimationBase>>();

        public AnimationBase CreateAnimation(string type, string name, string group)
        {
            Type animationType = typeof(AnimationManager).Assembly.GetType("Animation_" + type);
            AnimationBase animation = (AnimationBase)Activator.CreateInstance(animationType);
            List<AnimationBase> animations;
            if (!m_Groups.TryGetValue(group, out animations))
            {
                animations = new List<AnimationBase>();
                m_Groups[group] = animations;
            }
            animations.Add(animation);
            return animation;
        }

        public bool IsAnimationGroupFinish(string group)
        {
            List<AnimationBase> animations;
            return !m_Groups.TryGetValue(group, out animations) || animations.Count == 0;
        }

        /// <summary>
        /// Runs every animation one frame and drops the finished ones from their groups.
        /// </summary>
        public void Update(float deltaTime)
        {
            foreach (List<AnimationBase> animations in m_Groups.Values)
            {
                foreach (AnimationBase animation in animations.ToArray())
                {
                    animation.Update(deltaTime);
                }
                animations.RemoveAll(a => a.IsFinish());
            }
        }
    }
}
