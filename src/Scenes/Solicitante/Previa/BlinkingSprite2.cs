/*
 * Toggles a target object's active state on a timer while this component is enabled. A repeating
 * invoke is restarted on enable and cancelled on disable.
 */
using UnityEngine;

public class BlinkingSprite2 : MonoBehaviour
{
    public GameObject BlinkObject;

    private void OnEnable()
    {
        // Cancelling first keeps a repeated enable from stacking a second repeating invoke under
        // the same name.
        CancelInvoke(StringDecryptor.DecryptString187(""));
        // The first call comes after 0.2 s, then one every 0.2 s.
        InvokeRepeating(StringDecryptor.DecryptString187(""), 0.2f, 0.2f);
     }

    private void OnDisable()
    {
        CancelInvoke(StringDecryptor.DecryptString188(""));
    }

    void piscaSpr()
    {
        // Flips visibility on each call, so at a 0.2 s interval one full show-and-hide cycle takes
        // 0.4 s.
        BlinkObject.SetActive(!BlinkObject.activeSelf);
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
