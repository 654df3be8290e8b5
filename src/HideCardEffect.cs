/*
 * Deactivates the attached GameObject whenever its private HideEffect method runs.
 */
using UnityEngine;
using DG.Tweening;

public class HideCardEffect : MonoBehaviour {

    void HideEffect()
    {
        gameObject.SetActive(false);
    }
}
