using UnityEngine;

public interface IColorEncoder
{
    dv Encode(Color32[] pixels, int width, int height);
}
