/*
 * Wraps a cloned NGUI sprite and drives the UISpriteAnimation on that clone. The constructors copy
 * the given sprite and can also parent and place it. The setters adjust its transform and frame
 * rate, and Play restarts the animation from the atlas's first sprite. Almost every method looks
 * up UISpriteAnimation on the clone, so the sprite passed in must carry one. The parameterless
 * constructor sets only the frame rate and stores no sprite.
 */
using UnityEngine;

public class NguiAnimObj
{
    UISprite m_uiAnim;
    int m_nFrameRate;
	public NguiAnimObj()
	{
        m_nFrameRate = 20;
	}
    public NguiAnimObj(UISprite anim)
    {
        m_nFrameRate = 20;
        m_uiAnim = Object.Instantiate(anim) as UISprite;        
    }

    /// <summary>
    /// The parent is assigned before local position and scale, so both are taken relative to
    /// parentPos.
    /// </summary>
    public NguiAnimObj(UISprite anim,Transform parentPos,Vector3 scale,Vector3 pos)
    {
        m_nFrameRate = 20;
        m_uiAnim = Object.Instantiate(anim) as UISprite;
        m_uiAnim.transform.parent = parentPos;
        m_uiAnim.transform.localPosition = pos;
        m_uiAnim.transform.localScale = scale;
    }
	
	public bool isPlaying()
	{
		return m_uiAnim.GetComponent<UISpriteAnimation>().isPlaying;
	}
	
    public void SetScaleMultiple(int multiple)
    {
        // Multiplies x and y by multiple and keeps z, so a scale of (1,1,1) with 2 becomes
        // (2,2,1); repeated calls compound.
        m_uiAnim.GetComponent<UISpriteAnimation>().transform.localScale = new Vector3(m_uiAnim.transform.localScale.x * multiple,m_uiAnim.transform.localScale.y* multiple,m_uiAnim.transform.localScale.z);
    }
	
    public void SetScale(Vector3 localScale)
    {
        m_uiAnim.GetComponent<UISpriteAnimation>().transform.localScale = localScale;
    }
	
    public void setParent(Transform parentPos)
    {
		m_uiAnim.GetComponent<UISpriteAnimation>().transform.parent = parentPos;
    }
    public void setWorldPos(Vector3 pos)
    {
        // Only x and y come from pos; the sprite's current world z is kept.
        m_uiAnim.GetComponent<UISpriteAnimation>().transform.position = new Vector3(pos.x, pos.y, m_uiAnim.transform.position.z);
    }
    public void setlocalPos(Vector3 pos)
    {
        m_uiAnim.transform.localPosition = pos;
    }
    /// <summary>
    /// Play plays at the rate set here, 20 until one is set.
    /// </summary>
    public bool setFrameRate(int nFrameRate)
    {
        // Zero and negative rates return false and leave both the stored rate and the animation
        // unchanged.
        if (nFrameRate > 0)
        {
            m_nFrameRate = nFrameRate;
            m_uiAnim.GetComponent<UISpriteAnimation>().framesPerSecond = nFrameRate;
            return true;
        }
        return false;
    }
    public void Stop()
    {
        // Only turns looping off; nothing else on the animation is changed here.
        m_uiAnim.GetComponent<UISpriteAnimation>().loop = false;
    }
	
	
    public bool Play(bool loop)
    {
		UISpriteAnimation animation = m_uiAnim.GetComponent<UISpriteAnimation>();
        UISprite uisprite = m_uiAnim.GetComponent<UISprite>();
        // An atlas with no sprites has no first frame, so Play logs and returns false without
        // touching the animation.
        if (uisprite.atlas.spriteList.Count <= 0)
        {
            Debuger.Log("动画帧数为零。");
            return false;
        }
        // The atlas's first sprite becomes the shown frame before Reset restarts playback at the
        // stored rate and loop setting.
        string framePrefix = uisprite.atlas.spriteList[0].name;
        uisprite.spriteName = framePrefix;
        animation.framesPerSecond = m_nFrameRate;
        animation.loop = loop;
        animation.Reset();
        return true;
    }
    void Start()
    {
    }
    void Update()
    {
	    
    }
}
