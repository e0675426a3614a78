using UnityEngine;

public class ObjectGroupToggler : MonoBehaviour
{
    public GameObject[] Groups;

    public void ShowGroup(int i)
    {
        Groups[i].SetActive(true);
    }

    public void HideAll()
    {
        foreach (GameObject p in Groups)
        {
            p.SetActive(false);
        }
    }

    // Use this for initialization
    void Start()
    {
        foreach (GameObject p in Groups)
        {
            p.SetActive(false);
        }
    }

    // Update is called once per frame
    void Update()
    {

    }
}
