namespace PAD.Core.Animation
{
    /// <summary>
    /// An animation made by AnimationManager. It runs on the frames after Play until it calls
    /// Finish.
    /// </summary>
    public abstract class AnimationBase
    {
        private bool m_Playing;
        private bool m_Finished;

        public void Play()
        {
            m_Playing = true;
            OnPlay();
        }

        public bool IsFinish()
        {
            return m_Finished;
        }

        public void Update(float deltaTime)
        {
            if (m_Playing && !m_Finished)
            {
                OnUpdate(deltaTime);
            }
        }

        protected void Finish()
        {
            m_Finished = true;
        }

        protected abstract void OnPlay();
        protected abstract void OnUpdate(float deltaTime);
    }
}
