/*
 * Declares a component whose body is empty, adding nothing to MonoBehaviour.
 */
using UnityEngine;

public class SpriteStateToggle : MonoBehaviour
{
}
