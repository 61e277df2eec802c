/*
 * Builds and drives a runtime menu out of prefabs loaded from Resources. Awake finds the
 * MenuParent and MenuBackground scene objects, loads one prefab per control kind, fills fixed
 * pools of 30 Text and 30 Image objects under MenuParent's Texts and Images children, and then
 * hides everything. Initialize creates one control per caller-chosen integer id, stores it in
 * UIelements and wires its Unity events so that each click or value change calls main.UIEvent with
 * that id and a number. The remaining methods look up controls by that id, or pooled texts and
 * images by index, to position, show, hide, resize or restyle them.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

public class MenuHandler : MonoBehaviour
{
    /// <summary>
    /// Prefab templates loaded once in Awake; Initialize clones them and never puts these templates
    /// in the scene itself.
    /// </summary>
    private GameObject MainTextButtonObject;
    private GameObject TextButtonObject;
    private GameObject TabButtonObject;
    private GameObject ColorButtonObject;
    private GameObject IncrementObject;
    private GameObject NumIncrementObject;
    private GameObject ColorIncrementObject;
    private GameObject SliderObject;
    private GameObject ScrollbarObject;
    private GameObject CheckboxObject;
    private GameObject DropdownObject;
    private GameObject MenuGroupObject;
    private GameObject TextObject;
    private GameObject ImageObject;

    /// <summary>
    /// Scratch reference to the MenuGroup last created or looked up; ButtonGroup, ToggleGroup and
    /// ResetToggleGroup overwrite it.
    /// </summary>
    private MenuGroup menuGroup;

    /// <summary>
    /// Shared scratch slot reused by most methods for the object being built or looked up;
    /// TryGetValue sets it to null for an unknown id, so the next line that uses it throws.
    /// </summary>
    public GameObject newObject;
    public GameObject menuParent;
    /// <summary>
    /// Root of the most recently created button or toggle group.
    /// </summary>
    public GameObject menuGroupObject;
    public GameObject background;
    /// <summary>
    /// Every control made by Initialize, keyed by the caller's element id; Dictionary.Add throws on
    /// a duplicate id, so each id can be initialized only once, and the lookup methods expect the
    /// id to be present.
    /// </summary>
    public Dictionary<int, GameObject> UIelements = new Dictionary<int, GameObject>();
    /// <summary>
    /// Pool of 30 labels filled in Awake and addressed by index in the PlaceText methods; an id
    /// outside 0 to 29 throws IndexOutOfRangeException.
    /// </summary>
    public Text[] texts = new Text[30];
    public Text[] headers = new Text[6];
    /// <summary>
    /// Pool of 30 images handled the same way by PlaceImage and ClearImages.
    /// </summary>
    public Image[] images = new Image[30];
    /// <summary>
    /// Raw images that ClearVids and HideAllElements switch off; Awake creates none of them.
    /// </summary>
    public List<RawImage> vids = new List<RawImage>(20);
    
    /// <summary>
    /// Buttons of MainTextButton controls only, so MainButtonInteractable can switch them as a set.
    /// </summary>
    private List<Button> mainButtons = new List<Button>(20);
    /// <summary>
    /// Mapped to a TextAnchor in the four-argument PlaceText.
    /// </summary>
    public enum Alignment { Left, Center, Right, UpperCenter, UpperRight };
    /// <summary>
    /// Selects which prefab Initialize clones and which events it wires up.
    /// </summary>
    public enum UIType { MainTextButton, TextButton, TabButton, ColorButton, Increment, NumIncrement, ColorIncrement, Slider, DiscreteSlider, ScrollbarVert, Checkbox, ButtonGroup, ToggleGroup, Header, Text, Dropdown };

    private void Awake()
    {
        // GameObject.Find returns only active objects matched by name, so both must exist and be
        // active when Awake runs, or later calls that use them throw.
        menuParent = GameObject.Find("MenuParent");
        background = GameObject.Find("MenuBackground");

        MainTextButtonObject = Resources.Load<GameObject>("Prefabs/Menu/MainTextButton");
        TextButtonObject = Resources.Load<GameObject>("Prefabs/Menu/TextButton");
        TabButtonObject = Resources.Load<GameObject>("Prefabs/Menu/TabButton");
        ColorButtonObject = Resources.Load<GameObject>("Prefabs/Menu/ColorButton");
        IncrementObject = Resources.Load<GameObject>("Prefabs/Menu/Increment");
        NumIncrementObject = Resources.Load<GameObject>("Prefabs/Menu/NumIncrement");
        ColorIncrementObject = Resources.Load<GameObject>("Prefabs/Menu/ColorIncrement");
        SliderObject = Resources.Load<GameObject>("Prefabs/Menu/Slider");
        ScrollbarObject = Resources.Load<GameObject>("Prefabs/Menu/Scrollbar");
        CheckboxObject = Resources.Load<GameObject>("Prefabs/Menu/Checkbox");
        DropdownObject = Resources.Load<GameObject>("Prefabs/Menu/Dropdown");
        MenuGroupObject = Resources.Load<GameObject>("Prefabs/Menu/MenuGroup");

        TextObject = Resources.Load<GameObject>("Prefabs/Menu/StaticText");
        // Pooled texts are created only here and reused afterwards; each is parented under the
        // Texts child of MenuParent.
        for (int i = 0; i < texts.Length; i++)
        {
            newObject = Object.Instantiate(TextObject);
            // Passing false keeps the prefab's local position, scale and rotation relative to the
            // new parent instead of preserving its world placement; every SetParent call here does
            // the same.
            newObject.transform.SetParent(menuParent.transform.FindChild("Texts").transform, false);
            texts[i] = newObject.GetComponent<Text>();
        }

        ImageObject = Resources.Load<GameObject>("Prefabs/Menu/StaticImage");
        for (int i = 0; i < images.Length; i++)
        {
            newObject = Object.Instantiate(ImageObject);
            newObject.transform.SetParent(menuParent.transform.FindChild("Images").transform, false);
            images[i] = newObject.GetComponent<Image>();
        }

        // Runs while UIelements is still empty, so at this point it only deactivates the pooled
        // texts and images.
        HideAllElements();
    }

    /// <summary>
    /// Overload for controls that need no start value; startValue becomes 0.
    /// </summary>
    public void Initialize(Main main, int element, string elementName, UIType type, string description)
    {
        Initialize(main, element, elementName, type, description, 0);
    }

    /// <summary>
    /// startValue means different things per type: the initial value for Slider and DiscreteSlider,
    /// on when exactly 1 for Checkbox, and the item count for ButtonGroup and ToggleGroup; other
    /// types ignore it. New controls sit at the prefab's local position under MenuParent until
    /// Place moves them.
    /// </summary>
    public void Initialize(Main main, int element, string elementName, UIType type, string description, float startValue)
    {
        switch(type)
        {
            case UIType.MainTextButton:
                newObject = Object.Instantiate(MainTextButtonObject);
                newObject.name = elementName;
                newObject.transform.SetParent(menuParent.transform, false);

                newObject.transform.Find("Description").GetComponentInChildren<Text>().text = description;
                // Each listener captures the element id, so a single UIEvent handler on main can
                // tell controls apart; plain buttons always report 0.
                newObject.GetComponent<Button>().onClick.AddListener(() => { main.UIEvent(element, 0); });

                UIelements.Add(element, newObject);
                mainButtons.Add(newObject.GetComponent<Button>());
                break;
            case UIType.TextButton:
                newObject = Object.Instantiate(TextButtonObject);
                newObject.name = elementName;
                newObject.transform.SetParent(menuParent.transform, false);

                newObject.transform.Find("Description").GetComponentInChildren<Text>().text = description;
                newObject.GetComponent<Button>().onClick.AddListener(() => { main.UIEvent(element, 0); });

                UIelements.Add(element, newObject);
                break;
            case UIType.TabButton:
                newObject = Object.Instantiate(TabButtonObject);
                newObject.name = elementName;
                newObject.transform.SetParent(menuParent.transform, false);

                newObject.transform.Find("Description").GetComponentInChildren<Text>().text = description;
                newObject.GetComponent<Button>().onClick.AddListener(() => { main.UIEvent(element, 0); });

                UIelements.Add(element, newObject);
                break;
                case UIType.ColorButton:
                newObject = Object.Instantiate(ColorButtonObject);
                newObject.name = elementName;
                newObject.transform.SetParent(menuParent.transform, false);

                newObject.transform.Find("Description").GetComponentInChildren<Text>().text = description;
                newObject.GetComponent<Button>().onClick.AddListener(() => { main.UIEvent(element, 0); });

                UIelements.Add(element, newObject);
                break;
            case UIType.Increment:
                newObject = Object.Instantiate(IncrementObject);
                newObject.name = elementName;
                newObject.transform.SetParent(menuParent.transform, false);

                newObject.transform.Find("Description").GetComponentInChildren<Text>().text = description;
                // The Increment and Decrement child buttons report +1 and -1 for the same element
                // id.
                newObject.transform.Find("Increment").GetComponent<Button>().onClick.AddListener(() => { main.UIEvent(element, 1); });
                newObject.transform.Find("Decrement").GetComponent<Button>().onClick.AddListener(() => { main.UIEvent(element, -1); });

                UIelements.Add(element, newObject);
                break;
            case UIType.NumIncrement:
                newObject = Object.Instantiate(NumIncrementObject);
                newObject.name = elementName;
                newObject.transform.SetParent(menuParent.transform, false);

                newObject.transform.Find("Description").GetComponentInChildren<Text>().text = description;
                newObject.transform.Find("Increment").GetComponent<Button>().onClick.AddListener(() => { main.UIEvent(element, 1); });
                newObject.transform.Find("Decrement").GetComponent<Button>().onClick.AddListener(() => { main.UIEvent(element, -1); });

                UIelements.Add(element, newObject);
                break;
            case UIType.ColorIncrement:
                newObject = Object.Instantiate(ColorIncrementObject);
                newObject.name = elementName;
                newObject.transform.SetParent(menuParent.transform, false);

                // Unlike the other increment kinds, no Description text is set here.
                newObject.transform.Find("Increment").GetComponent<Button>().onClick.AddListener(() => { main.UIEvent(element, 1); });
                newObject.transform.Find("Decrement").GetComponent<Button>().onClick.AddListener(() => { main.UIEvent(element, -1); });

                UIelements.Add(element, newObject);
                break;
            case UIType.Slider:
                newObject = Object.Instantiate(SliderObject);
                newObject.name = elementName;
                newObject.transform.SetParent(menuParent.transform, false);

                newObject.transform.Find("Description").GetComponentInChildren<Text>().text = description;
                newObject.GetComponent<Slider>().onValueChanged.AddListener((float value) => { main.UIEvent(element, value); } );

                UIelements.Add(element, newObject);
                // The value is assigned after the listener is attached, so if startValue differs
                // from the prefab's value the slider raises onValueChanged and main.UIEvent
                // receives the start value at once.
                newObject.GetComponent<Slider>().value = startValue;
                break;
            case UIType.DiscreteSlider:
                newObject = Object.Instantiate(SliderObject);
                newObject.name = elementName;
                newObject.transform.SetParent(menuParent.transform, false);

                newObject.transform.Find("Description").GetComponentInChildren<Text>().text = description;
                // wholeNumbers makes the slider snap to and report integer values only.
                newObject.GetComponent<Slider>().wholeNumbers = true;
                newObject.GetComponent<Slider>().onValueChanged.AddListener((float value) => { main.UIEvent(element, value); });

                UIelements.Add(element, newObject);
                newObject.GetComponent<Slider>().value = startValue;
                break;
            case UIType.Checkbox:
                newObject = Object.Instantiate(CheckboxObject);
                newObject.name = elementName;
                newObject.transform.SetParent(menuParent.transform, false);

                newObject.transform.Find("Description").GetComponentInChildren<Text>().text = description;
                // Label width grows with the text at 17 units per character, e.g. 10 characters
                // give a 170 by 35 box.
                newObject.transform.Find("Description").GetComponentInChildren<Text>().rectTransform.sizeDelta = new Vector2(description.Length * 17, 35);
                // The toggle reports 1 when switched on and 0 when switched off.
                newObject.GetComponent<Toggle>().onValueChanged.AddListener((bool value) => { main.UIEvent(element, value == true? 1 : 0); });

                // Only an exact 1 turns the box on; this runs after the listener is attached, so a
                // change from the prefab's state reaches main.UIEvent immediately.
                if (startValue == 1)
                {
                    newObject.GetComponent<Toggle>().isOn = true;
                }
                else
                {
                    newObject.GetComponent<Toggle>().isOn = false;
                }

                UIelements.Add(element, newObject);
                break;
            case UIType.Dropdown:
                newObject = Object.Instantiate(DropdownObject);
                newObject.name = elementName;
                newObject.transform.SetParent(menuParent.transform, false);

                // Options are added later by SetDropdownValues; the listener reports the chosen
                // option index.
                newObject.GetComponent<Dropdown>().onValueChanged.AddListener((int value) => { main.UIEvent(element, value); });

                UIelements.Add(element, newObject);
                break;
            case UIType.ScrollbarVert:
                newObject = Object.Instantiate(ScrollbarObject);
                newObject.name = elementName;
                newObject.transform.SetParent(menuParent.transform, false);

                // The scrollbar reports its position from 0 to 1; UpdateScrollbar sets its step
                // count and handle size.
                newObject.GetComponent<Scrollbar>().onValueChanged.AddListener((float value) => { main.UIEvent(element, value); });
                
                UIelements.Add(element, newObject);
                break;
            case UIType.ButtonGroup:
                // startValue is read as the item count; the int cast truncates fractions, and 0 or
                // less gives an empty group.
                menuGroupObject = Object.Instantiate(MenuGroupObject);
                menuGroupObject.name = elementName;
                menuGroupObject.transform.SetParent(menuParent.transform, false);

                // The MenuGroup prefab must carry a MenuGroup component, whose arrays Initialize
                // sizes to the item count.
                menuGroup = menuGroupObject.GetComponent<MenuGroup>();
                menuGroup.Initialize((int)startValue);

                for (int i = 0; i < (int)startValue; i++)
                {
                    menuGroup.groupObject[i] = Object.Instantiate(TextButtonObject);
                    menuGroup.groupObject[i].name = i.ToString();
                    menuGroup.groupObject[i].transform.SetParent(menuGroupObject.transform, false);
                    // Each button is widened by 1.5 times its own width, to 2.5 times the prefab
                    // width, e.g. 100 becomes 250.
                    menuGroup.groupObject[i].GetComponent<RectTransform>().sizeDelta = menuGroup.groupObject[i].GetComponent<RectTransform>().sizeDelta + Vector2.right*1.5f*menuGroup.groupObject[i].GetComponent<RectTransform>().sizeDelta.x;
                    // Items stack downward at 1.05 times the item height, e.g. a height of 40 puts
                    // item 2 at y -84.
                    menuGroup.groupObject[i].transform.localPosition = new Vector3(0, menuGroup.groupObject[i].GetComponent<RectTransform>().sizeDelta.y * -1.05f * i, 0);

                    menuGroup.groupText[i] = menuGroup.groupObject[i].transform.Find("Description").GetComponentInChildren<Text>();
                    // Labels are the description followed by the index, e.g. Option0, Option1,
                    // Option2.
                    menuGroup.groupText[i].text = description + i;

                    // The copy is needed because a for loop shares one variable across iterations;
                    // capturing i directly would make every button report the final count.
                    int j = i;
                    menuGroup.groupObject[i].GetComponent<Button>().onClick.AddListener(() => { main.UIEvent(element, j); });
                }
                // The group root, not its items, is registered, so Place and HideAllElements move
                // and hide the whole group at once.
                UIelements.Add(element, menuGroupObject);
                break;
            case UIType.ToggleGroup:
                menuGroupObject = Object.Instantiate(MenuGroupObject);
                menuGroupObject.name = elementName;
                menuGroupObject.transform.SetParent(menuParent.transform, false);

                menuGroup = menuGroupObject.GetComponent<MenuGroup>();
                menuGroup.Initialize((int)startValue);

                for (int i = 0; i < (int)startValue; i++)
                {
                    menuGroup.groupObject[i] = Object.Instantiate(CheckboxObject);
                    menuGroup.groupObject[i].name = i.ToString();
                    menuGroup.groupObject[i].transform.SetParent(menuGroupObject.transform, false);
                    // Checkboxes keep their prefab width and stack the same way as group buttons.
                    menuGroup.groupObject[i].transform.localPosition = new Vector3(0, menuGroup.groupObject[i].GetComponent<RectTransform>().sizeDelta.y * -1.05f * i, 0);

                    menuGroup.groupText[i] = menuGroup.groupObject[i].transform.Find("Description").GetComponentInChildren<Text>();
                    // Every toggle in the group gets the same label text.
                    menuGroup.groupText[i].text = description;
                    menuGroup.groupText[i].rectTransform.sizeDelta = new Vector2(description.Length * 17, 35);

                    int j = i;
                    // The value encodes both index and state: being on adds 10, so the third
                    // toggle reports 12 when checked and 2 when cleared; this stays unambiguous
                    // only for fewer than 10 toggles.
                    menuGroup.groupObject[i].GetComponent<Toggle>().onValueChanged.AddListener((bool value) => { main.UIEvent(element, value == true ? 10+j : j); });
                }
                UIelements.Add(element, menuGroupObject);
                break;
        }
    }

    /// <summary>
    /// Appends to any options the prefab already has; the id must belong to a Dropdown control.
    /// </summary>
    public void SetDropdownValues(int element, List<string> values)
    {
        UIelements.TryGetValue(element, out newObject);
        newObject.GetComponent<Dropdown>().AddOptions(values);
    }

    public void SetValue(int element, float value)
    {
        // NaN is dropped because it would pass through Mathf.Clamp unchanged.
        if (float.IsNaN(value))
            return;

        UIelements.TryGetValue(element, out newObject);
        // The value is clamped to 0 to 1 whatever the slider's own range, and a changed value
        // fires onValueChanged and so main.UIEvent.
        newObject.GetComponent<Slider>().value = Mathf.Clamp(value, 0, 1);
    }

    public void ResetToggleGroup(int element)
    {
        // If the id is unknown, menuGroup keeps whichever group was last created or reset, and
        // that group is cleared instead.
        if (UIelements.TryGetValue(element, out newObject))
        {
            menuGroup = newObject.GetComponent<MenuGroup>();
        }

        for (int i = 0; i < menuGroup.groupObject.Length; i++)
        {
            // Each toggle that was on fires its listener, so main.UIEvent receives the plain index
            // of every item that gets cleared.
            menuGroup.groupObject[i].GetComponent<Toggle>().isOn = false;
        }
    }

    /// <summary>
    /// Within this class, Place is what reactivates a control after HideAllElements; the position
    /// is local to MenuParent.
    /// </summary>
    public void Place(int element, Vector3 position)
    {
        UIelements.TryGetValue(element, out newObject);
        newObject.transform.localPosition = position;

        newObject.SetActive(true);
    }

    /// <summary>
    /// Font size and dimensions are applied after the base overload, which would otherwise reset
    /// them to 28 and 1000 by 500.
    /// </summary>
    public void PlaceText(int id, string message, Vector3 position, Alignment aligned, int size, Vector2 dimensions)
    {
        PlaceText(id, message, position, aligned);
        texts[id].rectTransform.sizeDelta = dimensions;
        texts[id].fontSize = size;
    }

    public void PlaceText(int id, string message, Vector3 position, Alignment aligned)
    {
        // Font size and box size are reset on every call, so earlier settings for the same slot do
        // not carry over.
        texts[id].text = message;
        texts[id].fontSize = 28;
        texts[id].rectTransform.sizeDelta = Vector2.right * 1000 + Vector2.up * 500;
        texts[id].transform.localPosition = position;

        switch (aligned)
        {
            case Alignment.Left:
                texts[id].alignment = TextAnchor.MiddleLeft;
                break;
            case Alignment.Center:
                texts[id].alignment = TextAnchor.MiddleCenter;
                break;
            case Alignment.Right:
                texts[id].alignment = TextAnchor.MiddleRight;
                break;
            case Alignment.UpperCenter:
                texts[id].alignment = TextAnchor.UpperCenter;
                break;
            case Alignment.UpperRight:
                texts[id].alignment = TextAnchor.UpperRight;
                break;
        }

        // Activation undoes HideAllElements for this slot only.
        texts[id].gameObject.SetActive(true);
    }

    public void PlaceText(int id, string message, Vector3 position, Alignment aligned, int size)
    {
        PlaceText(id, message, position, aligned);
        texts[id].fontSize = size;
    }

    /// <summary>
    /// Changes only the text; position, size and visibility stay as last placed.
    /// </summary>
    public void UpdateText(int id, string message)
    {
        texts[id].text = message;
    }

    /// <summary>
    /// Empties every slot's text but leaves the objects active; HideAllElements is what deactivates
    /// them.
    /// </summary>
    public void ClearText()
    {
        for (int i = 0; i < texts.Length; i++)
        {
            texts[i].text = string.Empty;
        }
    }

    /// <summary>
    /// Rect x and y become the local position and width and height the size; rotation is reset to
    /// none because a pooled slot may keep a rotation from an earlier call to the rotating
    /// overload.
    /// </summary>
    public void PlaceImage(int id, Sprite sprite, Color32 color, Rect position)
    {
        images[id].rectTransform.localPosition = new Vector2(position.x, position.y);
        images[id].rectTransform.sizeDelta = new Vector2(position.width, position.height);
        images[id].sprite = sprite;
        images[id].color = color;
        images[id].transform.rotation = Quaternion.Euler(Vector3.back * 0);
        images[id].gameObject.SetActive(true);
    }

    /// <summary>
    /// Rotation is in degrees about the z axis, turning the image in the screen plane; it sets
    /// world rotation, so any parent rotation is not added on top.
    /// </summary>
    public void PlaceImage(int id, Sprite sprite, Color32 color, Rect position, float rotation)
    {
        images[id].rectTransform.localPosition = new Vector2(position.x, position.y);
        images[id].rectTransform.sizeDelta = new Vector2(position.width, position.height);
        images[id].sprite = sprite;
        images[id].color = color;
        images[id].transform.rotation = Quaternion.Euler(Vector3.forward * rotation);
        images[id].gameObject.SetActive(true);
    }

    /// <summary>
    /// Hides every pooled image; sprites and colours stay until the slot is placed again.
    /// </summary>
    public void ClearImages()
    {
        for (int i = 0; i < images.Length; i++)
        {
            images[i].gameObject.SetActive(false);
        }
    }

    public void ClearVids()
    {
        // Only the RawImage components are disabled; their GameObjects stay active.
        for(int i = 0; i < vids.Count; i++)
        {
            vids[i].enabled = false;
        }
    }

    /// <summary>
    /// Sets the control root and its Description child to the same width, keeping the root's
    /// current height for both.
    /// </summary>
    public void SetButtonWidth(int element, int width)
    {
        UIelements.TryGetValue(element, out newObject);
        RectTransform newRect = newObject.GetComponent<RectTransform>();
        newRect.sizeDelta = new Vector2(width, newRect.sizeDelta.y);

        newObject.transform.Find("Description").GetComponent<RectTransform>().sizeDelta = new Vector2(width, newRect.sizeDelta.y);
    }

    /// <summary>
    /// For increment controls: the label gets a fixed height of 35, and the two buttons sit half of
    /// width plus 40 padding to either side, e.g. width 200 puts them at x 120 and -120; integer
    /// division drops the half for odd sums.
    /// </summary>
    public void SetWidth(int element, int width)
    {
        int pad = 40;

        UIelements.TryGetValue(element, out newObject);
        newObject.transform.Find("Description").GetComponent<RectTransform>().sizeDelta = new Vector2(width, 35);
        newObject.transform.Find("Increment").GetComponent<RectTransform>().localPosition = new Vector2((width + pad) / 2, 2);
        newObject.transform.Find("Decrement").GetComponent<RectTransform>().localPosition = new Vector2(-(width + pad) / 2, 3);
    }

    /// <summary>
    /// Enables the shared background image and moves and sizes it from the rect, in its local
    /// coordinates.
    /// </summary>
    public void PlaceBackground(Rect position)
    {
        background.GetComponent<Image>().enabled = true;
        background.GetComponent<Image>().rectTransform.localPosition = new Vector2(position.x, position.y);
        background.GetComponent<Image>().rectTransform.sizeDelta = new Vector2(position.width, position.height);
    }

    /// <summary>
    /// Deactivates all pooled texts, pooled images, video images and every registered control;
    /// nothing is destroyed, so Place and PlaceText can show them again.
    /// </summary>
    public void HideAllElements()
    {
        for (int i = 0; i < texts.Length; i++)
        {
            texts[i].gameObject.SetActive(false);
        }

        ClearImages();
        ClearVids();

        foreach (KeyValuePair<int, GameObject> entry in UIelements)
        {
            entry.Value.SetActive(false);
        }
    }

    /// <summary>
    /// Acts on whichever of Button or Toggle sits on the control's root; for sliders, groups and
    /// other controls neither is found and nothing changes.
    /// </summary>
    public void Interactable(int element, bool value)
    {
        UIelements.TryGetValue(element, out newObject);
        Button button = newObject.GetComponent<Button>();
        if (button != null)
            button.interactable = value;
        Toggle toggle = newObject.GetComponent<Toggle>();
        if (toggle != null)
            toggle.interactable = value;
    }

    public void UpdateScrollbar(int element, int visible, int total)
    {
        UIelements.TryGetValue(element, out newObject);
        // Steps are pages of visible items rounded up, and the handle covers one page: 25 items
        // with 10 visible give 3 steps and a size of one third; with a total of 0 the steps are 0
        // and Max keeps the size at 1.
        newObject.GetComponent<Scrollbar>().numberOfSteps = Mathf.CeilToInt((float)total / visible);
        newObject.GetComponent<Scrollbar>().size = 1f / Mathf.Max(newObject.GetComponent<Scrollbar>().numberOfSteps, 1);
    }

    /// <summary>
    /// Tints the Image on the control's root, as used by ColorButton controls.
    /// </summary>
    public void SetColorButton(int element, Color color)
    {
        UIelements.TryGetValue(element, out newObject);
        newObject.GetComponent<Image>().color = color;
    }

    /// <summary>
    /// The id must belong to a control with a Button on its root.
    /// </summary>
    public void Select(int element)
    {
        UIelements.TryGetValue(element, out newObject);
        newObject.GetComponent<Button>().Select();
    }

    public void Deselect()
    {
        // Clearing the EventSystem selection removes keyboard or controller focus from every
        // control.
        UnityEngine.EventSystems.EventSystem.current.SetSelectedGameObject(null);
    }

    /// <summary>
    /// Switches the Button components of MainTextButton controls on or off, rather than their
    /// interactable flag as Interactable does.
    /// </summary>
    public void MainButtonInteractable(bool interact)
    {
        for (int i = 0; i < mainButtons.Count; i++)
        {
            mainButtons[i].enabled = interact;
        }
    }
}
