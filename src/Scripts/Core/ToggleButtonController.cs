/*
 * Shows or hides its own GameObject on request.
 */
using UnityEngine;

public class ToggleButtonController : MonoBehaviour
{
    public void SetVisible(bool visible)
    {
        gameObject.SetActive(visible);
    }
}
