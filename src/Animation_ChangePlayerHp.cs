using PAD.Core.Animation;

/// <summary>
/// Moves an HP label and bar from the old HP to the new over Duration. The back bar starts after
/// BackDelay, so it trails the front one.
/// </summary>
public class Animation_ChangePlayerHp : AnimationBase
{
    public const float Duration = 0.5f;
    public const float BackDelay = 0.3f;

    private UILabel m_Label;
    private UISlider m_Bar;
    private int m_OldHp;
    private int m_NewHp;
    private int m_TotalHp;
    private bool m_IsFront;
    private bool m_ShowLabel;
    private float m_Elapsed;

    public void Init(UILabel label, UISlider bar, int oldHp, int newHp, int totalHp, bool isFront, bool showLabel)
    {
        m_Label = label;
        m_Bar = bar;
        m_OldHp = oldHp;
        m_NewHp = newHp;
        m_TotalHp = totalHp;
        m_IsFront = isFront;
        m_ShowLabel = showLabel;
    }

    protected override void OnPlay()
    {
        Show(m_OldHp);
    }

    protected override void OnUpdate(float deltaTime)
    {
        m_Elapsed += deltaTime;
        float t = (m_Elapsed - (m_IsFront ? 0 : BackDelay)) / Duration;
        t = t < 0 ? 0 : (t > 1 ? 1 : t);
        Show((int)System.Math.Round(m_OldHp + (m_NewHp - m_OldHp) * t));
        if (t >= 1)
        {
            Finish();
        }
    }

    private void Show(int hp)
    {
        m_Bar.value = m_TotalHp > 0 ? (float)hp / m_TotalHp : 0;
        if (m_ShowLabel)
        {
            m_Label.text = hp + "/" + m_TotalHp;
        }
    }
}
