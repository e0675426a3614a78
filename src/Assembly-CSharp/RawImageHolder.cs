using UnityEngine;
using UnityEngine.UI;

public class RawImageHolder : MonoBehaviour
{
    public RawImage Image;

    void Start() { }

    void Update() { }

}
