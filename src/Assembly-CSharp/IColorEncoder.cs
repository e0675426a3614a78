/*
 * Encodes a flat Color32 pixel array of the given width and height into an EncodedFrame.
 */
using UnityEngine;

public interface IColorEncoder
{
    EncodedFrame Encode(Color32[] pixels, int width, int height);
}
