/*
 * Clones a template as a child of this object's transform, activates the clone and returns it.
 */
using UnityEngine;

public class Spawner : MonoBehaviour
{
    public GameObject SpawnChild(GameObject template)
    {
        GameObject child = Instantiate(template, transform);
        child.SetActive(true);
        return child;
    }
}
