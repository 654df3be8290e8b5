// Stand-in for NGUI 2.x, the UI library the screens are built with. Only the members the game's
// code calls are here, written from those calls: widgets hold their values, the sprite animation
// steps through its atlas, the grid lays out its children, and a tap reaches UIButtonMessage.
using System.Collections.Generic;
using UnityEngine;

public class UIWidget : MonoBehaviour
{
    public Color color = Color.white;

    public float alpha
    {
        get { return color.a; }
        set { color.a = value; }
    }
}

public class UILabel : UIWidget
{
    public string text = string.Empty;
}

public class UISprite : UIWidget
{
    public UIAtlas atlas;
    public string spriteName;
}

public class UITexture : UIWidget
{
    public Texture mainTexture;
}

public class UIAtlas : MonoBehaviour
{
    public class Sprite
    {
        public string name;
    }

    public List<Sprite> spriteList = new List<Sprite>();
}

public class UIPanel : MonoBehaviour
{
    public float alpha = 1f;
}

public class UISlider : MonoBehaviour
{
    public float value = 1f;
}

/// <summary>
/// Plays the atlas's sprites in order on the UISprite beside it, framesPerSecond a second.
/// </summary>
public class UISpriteAnimation : MonoBehaviour
{
    public int framesPerSecond = 30;
    public bool loop = true;
    private bool mActive = true;
    private int mIndex;
    private float mDelta;

    public bool isPlaying { get { return mActive; } }

    public void Reset()
    {
        mActive = true;
        mIndex = 0;
        mDelta = 0;
    }

    void Update()
    {
        UISprite sprite = GetComponent<UISprite>();
        if (!mActive || framesPerSecond <= 0 || sprite == null || sprite.atlas == null || sprite.atlas.spriteList.Count == 0)
        {
            return;
        }
        List<UIAtlas.Sprite> frames = sprite.atlas.spriteList;
        mDelta += Time.deltaTime;
        float rate = 1f / framesPerSecond;
        while (mActive && mDelta >= rate)
        {
            mDelta -= rate;
            mIndex++;
            if (mIndex >= frames.Count)
            {
                mIndex = 0;
                mActive = loop;
            }
            if (mActive)
            {
                sprite.spriteName = frames[mIndex].name;
            }
        }
    }
}

/// <summary>
/// Lays its children out in a column of cells on the update after repositionNow is set.
/// </summary>
public class UIGrid : MonoBehaviour
{
    public float cellHeight = 200f;
    public bool repositionNow;

    void Update()
    {
        if (!repositionNow)
        {
            return;
        }
        repositionNow = false;
        int index = 0;
        for (int i = 0; i < transform.childCount; i++)
        {
            Transform child = transform.GetChild(i);
            if (!child.gameObject.activeSelf)
            {
                continue;
            }
            float z = child.localPosition.z;
            child.localPosition = new Vector3(0, -cellHeight * index, z);
            index++;
        }
    }
}

/// <summary>
/// A scroll view: ResetPosition scrolls it back to where it started.
/// </summary>
public class UIDraggablePanel : MonoBehaviour
{
    private Vector3 mStartPosition;

    void Awake()
    {
        mStartPosition = transform.localPosition;
    }

    public void ResetPosition()
    {
        transform.localPosition = mStartPosition;
    }
}

/// <summary>
/// A button is enabled while its collider is, so a disabled one takes no taps.
/// </summary>
public class UIButton : MonoBehaviour
{
    public bool isEnabled
    {
        get
        {
            Collider collider = GetComponent<Collider>();
            return collider != null && collider.enabled;
        }
        set
        {
            Collider collider = GetComponent<Collider>();
            if (collider != null)
            {
                collider.enabled = value;
            }
        }
    }
}

/// <summary>
/// Sends functionName to target (or to its own object) with the clicked object when clicked.
/// </summary>
public class UIButtonMessage : MonoBehaviour
{
    public GameObject target;
    public string functionName;

    void OnClick()
    {
        GameObject receiver = target != null ? target : gameObject;
        receiver.SendMessage(functionName, gameObject, SendMessageOptions.DontRequireReceiver);
    }
}

/// <summary>
/// Delivers taps: an object is hit only while it is active and has an enabled collider.
/// </summary>
public static class UICamera
{
    public static bool Tap(GameObject go)
    {
        Collider collider = go == null ? null : go.GetComponent<Collider>();
        if (collider == null || !collider.enabled || !go.activeInHierarchy)
        {
            return false;
        }
        go.SendMessage("OnClick", null, SendMessageOptions.DontRequireReceiver);
        return true;
    }
}
