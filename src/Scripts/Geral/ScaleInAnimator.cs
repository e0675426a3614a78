/*
 * Plays a grow-and-spin entrance each time the object is enabled. Rotation is zeroed, then a
 * coroutine raises the uniform scale in 0.1 steps while turning by -1.5 × RotationSpeed degrees
 * per step. At the end it snaps the scale to 1 and the rotation to zero.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class ScaleInAnimator : MonoBehaviour
{
    private void OnEnable()
    {
        transform.eulerAngles = new Vector3(0f, 0f, 0f);
        StartCoroutine(backSize());
    }

    public float RotationSpeed;


    IEnumerator backSize()
    {

        float scale = 0;

        // Scale goes 0.1, 0.2 and so on until it passes 1.1, which takes about eleven or twelve
        // steps given float rounding. It overshoots 1 briefly before the final reset, with roughly
        // 1/60 s between steps.
        while (scale < 1.1f)
        {
            scale += 0.1f;
            transform.localScale = new Vector3(scale, scale, scale);
            transform.Rotate(0f, 0f, -1.5f * RotationSpeed);

            yield return new WaitForSeconds(0.0166666666666667f);
        }

        transform.localScale = new Vector3(1, 1, 1);

        transform.eulerAngles = new Vector3(0f, 0f, 0f);
    }

    // Use this for initialization
    void Start()
    {

    }


    // Update is called once per frame
    void Update()
    {

    }
}
