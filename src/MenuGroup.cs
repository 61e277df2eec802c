/*
 * Holds a fixed-size set of item objects and their labels, sized by Initialize before MenuHandler
 * fills them.
 */
using UnityEngine;
using UnityEngine.UI;

public class MenuGroup : MonoBehaviour {

    public int groupItems;

    public GameObject[] groupObject;
    public Text[] groupText;

    public void Initialize(int items)
    {
        this.groupItems = items;

        this.groupObject = new GameObject[items];
        this.groupText = new Text[items];
    }
}
