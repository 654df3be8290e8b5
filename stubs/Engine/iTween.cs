// Stand-in for iTween, the tweening library. Only MoveTo and Hash, the members the game calls:
// the object moves to "position" over "time" seconds of frames, then "oncomplete" is sent to it.
using System.Collections;
using UnityEngine;

public class iTween : MonoBehaviour
{
    private Vector3 m_From;
    private Vector3 m_To;
    private float m_Time;
    private float m_Elapsed;
    private string m_OnComplete;

    public static Hashtable Hash(params object[] args)
    {
        Hashtable table = new Hashtable();
        for (int i = 0; i + 1 < args.Length; i += 2)
        {
            table[args[i]] = args[i + 1];
        }
        return table;
    }

    public static void MoveTo(GameObject target, Hashtable args)
    {
        iTween tween = target.AddComponent<iTween>();
        tween.m_From = target.transform.position;
        tween.m_To = (Vector3)args["position"];
        tween.m_Time = args.ContainsKey("time") ? System.Convert.ToSingle(args["time"]) : 1f;
        tween.m_OnComplete = args["oncomplete"] as string;
    }

    void Update()
    {
        m_Elapsed += Time.deltaTime;
        float t = m_Time <= 0 ? 1 : m_Elapsed / m_Time;
        transform.position = Vector3.Lerp(m_From, m_To, t);
        if (t >= 1)
        {
            enabled = false;
            Destroy(this);
            if (m_OnComplete != null)
            {
                gameObject.SendMessage(m_OnComplete, null, SendMessageOptions.DontRequireReceiver);
            }
        }
    }
}
