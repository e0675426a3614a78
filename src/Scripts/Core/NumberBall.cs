/*
 * Displays a ball number and moves the ball by Step on each AdvanceTarget call.
 */
using UnityEngine;
using UnityEngine.UI;

public class NumberBall : MonoBehaviour
{
    public Text NumberText;
    public Vector3 Step;
    public bool autoMove;

    public void SetNumber(int number)
    {
        NumberText.text = number.ToString();
    }

    public void AdvanceTarget()
    {
        transform.position += Step;
    }
}
