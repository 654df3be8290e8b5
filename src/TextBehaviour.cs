/*
 * Moves its GameObject up by JumpHeight over LifeTime seconds with iTween from Start, then
 * destroys it when iTween calls OnComplete.
 */
using UnityEngine;
using DG.Tweening;

public class TextBehaviour : MonoBehaviour
{
    Vector3 vecOriginalPos;
    public float LifeTime;
    public float JumpHeight;

    // Use this for initialization
    void Start()
    {
        vecOriginalPos = this.transform.position;
		iTween.MoveTo(this.gameObject, iTween.Hash("time", LifeTime, "position", vecOriginalPos + new Vector3(0, JumpHeight, 0), "oncomplete", "OnComplete"));
    }

    public void Jump()
    {
    }

    /// <summary>
    /// iTween finds this by the name given in the Start hash, so renaming it breaks the destroy.
    /// </summary>
    void OnComplete()
    {
        Destroy(this.gameObject);
    }

    // Update is called once per frame
    void Update()
    {

    }
}
