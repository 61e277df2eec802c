/*
 * Drives MenuHandler's controls through a subclass of Main that records each (element, value) pair
 * its UIEvent receives, then compares the whole record with one expected list, so the order of
 * clicks and value changes matters. The same test checks the setters for sliders, colours,
 * interactability, selection, images, the background and text. A second test advances time with
 * Play.Do("wait …") and Session.Run, and checks the health overlays, the druid panel's slides and
 * the hero animation against the values they should reach by then. Each test builds its own Play,
 * whose data folder is deleted when the using block ends.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Xunit;
using static MenuHandler;

/// <summary>
/// MenuHandler's controls as a caller of it uses them, and the parts that move by themselves.
/// </summary>
public class PartsTests
{
    /// <summary>
    /// A caller of MenuHandler that keeps what its controls report.
    /// </summary>
    class Caller : Main
    {
        /// <summary>
        /// Each UIEvent is appended in arrival order, and the final Assert.Equal compares the list
        /// entry by entry, so one extra or reordered event fails the test.
        /// </summary>
        public List<(int, float)> events = new List<(int, float)>();

        public override void UIEvent(int element, float value) => events.Add((element, value));
    }

    [Fact]
    public void MenuHandlerControlsReportToUIEvent()
    {
        using Play play = new Play();
        MenuHandler menu = play.session.scene.menuHandler;
        // The caller is added as a component on a new GameObject rather than constructed, because
        // Main is used through AddComponent.
        Caller caller = new GameObject("Caller").AddComponent<Caller>();
        // Element numbers 100 to 106 follow this array's order, so the numbers used below depend
        // on it: 102 to 104 for the three increment kinds, 105 for the dropdown and 106 for the
        // scrollbar.
        UIType[] types = { UIType.TabButton, UIType.ColorButton, UIType.Increment, UIType.NumIncrement, UIType.ColorIncrement, UIType.Dropdown, UIType.ScrollbarVert };
        for (int i = 0; i < types.Length; i++)
        {
            menu.Initialize(caller, 100 + i, types[i].ToString(), types[i], "Control" + i);
            menu.Place(100 + i, Vector3.zero);
        }
        // The trailing count sets how many members the group gets, and each label is the prefix
        // followed by the member's index, as the check on "Item2" shows.
        menu.Initialize(caller, 110, "Buttons", UIType.ButtonGroup, "Item", 3);
        menu.Initialize(caller, 111, "Toggles", UIType.ToggleGroup, "Option", 2);
        // Finds the Button on the element itself, or on the named child for increment controls,
        // whose Increment and Decrement parts are separate buttons.
        Button Find(int element, string child = null) => (child == null ? menu.UIelements[element].transform : menu.UIelements[element].transform.Find(child)).GetComponent<Button>();

        Find(100).Click();
        Find(101).Click();
        for (int i = 102; i <= 104; i++)
        {
            // Each increment kind reports +1 for Increment and -1 for Decrement, so each element
            // adds two events.
            Find(i, "Increment").Click();
            Find(i, "Decrement").Click();
        }
        menu.SetDropdownValues(105, new List<string> { "a", "b" });
        // Setting Dropdown.value directly still fires its change listener, which reports the new
        // index 1.
        menu.UIelements[105].GetComponent<Dropdown>().value = 1;
        // With these arguments the test expects a scrollbar with three steps and a handle one
        // third long.
        menu.UpdateScrollbar(106, 10, 25);
        Scrollbar scrollbar = menu.UIelements[106].GetComponent<Scrollbar>();
        Assert.Equal(3, scrollbar.numberOfSteps);
        Assert.Equal(1f / 3, scrollbar.size, 4);
        // With three steps, Unity's Scrollbar snaps its value to 0, 0.5 or 1, so 0.7 lands on 0.5,
        // which is what element 106 reports.
        scrollbar.value = 0.7f;
        MenuGroup buttons = menu.UIelements[110].GetComponent<MenuGroup>();
        Assert.Equal("Item2", buttons.groupText[2].text);
        // Clicking the third button reports its index, 2, for element 110.
        buttons.groupObject[2].GetComponent<Button>().Click();
        MenuGroup toggles = menu.UIelements[111].GetComponent<MenuGroup>();
        // Clicking option 1 and then option 0 is expected to report 11 and then 10, and
        // ResetToggleGroup then reports 0 and 1, which close the expected list.
        toggles.groupObject[1].GetComponent<Toggle>().Click();
        toggles.groupObject[0].GetComponent<Toggle>().Click();
        menu.ResetToggleGroup(111);
        Assert.Equal(new List<(int, float)> { (100, 0), (101, 0), (102, 1), (102, -1), (103, 1), (103, -1), (104, 1), (104, -1),
            (105, 1), (106, 0.5f), (110, 2), (111, 11), (111, 10), (111, 0), (111, 1) }, caller.events);

        // The game's own slider, through SetValue: clamped to 0..1, NaN ignored.
        menu.SetValue((int)MainMenu.UIElement.MusicVolume, 2f);
        // NaN is expected to be ignored, so the slider keeps the value 1 that the call before it
        // was clamped to.
        menu.SetValue((int)MainMenu.UIElement.MusicVolume, float.NaN);
        Assert.Equal(1f, menu.UIelements[(int)MainMenu.UIElement.MusicVolume].GetComponent<Slider>().value);
        menu.SetValue((int)MainMenu.UIElement.MusicVolume, 0.4f);
        // SetValue on the music slider also reaches the sound settings, not just the slider's
        // display.
        Assert.Equal(0.4f, play.session.scene.sound.musicVolume);

        menu.SetColorButton(101, new Color(1, 0, 0, 1));
        Assert.Equal(0f, menu.UIelements[101].GetComponent<Image>().color.g);
        menu.Interactable(100, false);
        // A button that is not interactable does not report, so the count stays at the 15 events
        // recorded above.
        Find(100).Click();
        Assert.Equal(15, caller.events.Count);
        menu.Interactable((int)MainMenu.UIElement.Fullscreen, false);
        Assert.False(menu.UIelements[(int)MainMenu.UIElement.Fullscreen].GetComponent<Toggle>().interactable);
        menu.Select(101);
        Assert.Same(menu.UIelements[101], EventSystem.current.currentSelectedGameObject);
        menu.Deselect();
        Assert.Null(EventSystem.current.currentSelectedGameObject);

        Sprite sprite = new Sprite("Picture");
        // The Rect's position becomes the image's anchoredPosition and its size becomes sizeDelta.
        menu.PlaceImage(5, sprite, new Color32(1, 2, 3, 255), new Rect(10, 20, 30, 40), 90);
        Assert.True(menu.images[5].gameObject.activeSelf);
        Assert.Same(sprite, menu.images[5].sprite);
        Assert.Equal(new Vector2(30, 40), menu.images[5].rectTransform.sizeDelta);
        Assert.Equal(new Vector2(10, 20), menu.images[5].rectTransform.anchoredPosition);
        menu.PlaceBackground(new Rect(1, 2, 300, 400));
        Assert.True(menu.background.GetComponent<Image>().enabled);
        Assert.Equal(new Vector2(300, 400), menu.background.GetComponent<RectTransform>().sizeDelta);
        menu.PlaceText(3, "Hello", Vector3.zero, Alignment.UpperRight, 40);
        Assert.Equal(TextAnchor.UpperRight, menu.texts[3].alignment);
        Assert.Equal(40, menu.texts[3].fontSize);
        menu.ClearText();
        // ClearText empties every text slot, not just the one placed above.
        Assert.All(menu.texts, text => Assert.Equal(string.Empty, text.text));
    }

    [Fact]
    public void HealthOverlaysShrinkAndSlidesAnimationsAndPanelMove()
    {
        using Play play = new Play();
        Health bar = play.battle.opponent.patience;
        bar.Reset(100);
        bar.Damage(20);
        bar.Damage(10);
        // After two hits in a row the test expects the damage overlay at scale 40 and the health
        // bar at 140 at once, and after 1.5 seconds the overlay has shrunk to 20.
        Assert.Equal(40, bar.damageTransform.localScale.y);
        Assert.Equal(140, bar.healthTransform.localScale.y);
        play.Do("wait 1.5");
        Assert.Equal(20, bar.damageTransform.localScale.y, 3);
        bar.Boost(15);
        Assert.Equal(30, bar.boostTransform.localScale.y);
        // ZeroTargets sends both overlays toward nothing, which is checked after another 1.5
        // seconds.
        bar.ZeroTargets();
        play.Do("wait 1.5");
        Assert.Equal(0, bar.damageTransform.localScale.y, 3);
        Assert.Equal(0, bar.boostTransform.localScale.y, 3);

        AnimateSupport druid = play.battle.druid;
        // Activate slides the panel in to y 150 within half a second and Inactivate slides it out
        // to 460, while Favor and Unfavor make the same moves at x 240 within 0.2 seconds.
        druid.Activate();
        play.Do("wait 0.5");
        Assert.Equal(new Vector2(0, 150), druid.supportTransform.anchoredPosition);
        druid.Inactivate();
        play.Do("wait 0.5");
        Assert.Equal(new Vector2(0, 460), druid.supportTransform.anchoredPosition);
        druid.Favor();
        play.Do("wait 0.2");
        Assert.Equal(new Vector2(240, 150), druid.supportTransform.anchoredPosition);
        druid.Unfavor();
        play.Do("wait 0.2");
        Assert.Equal(new Vector2(240, 460), druid.supportTransform.anchoredPosition);
        // Each slide begun while another runs stops it; once the last settles, nothing moves the panel.
        druid.Activate();
        play.session.Run(0.2f);
        druid.Inactivate();
        play.session.Run(0.1f);
        druid.Favor();
        play.session.Run(0.1f);
        druid.Unfavor();
        play.Do("wait 0.2");
        Assert.Equal(new Vector2(240, 460), druid.supportTransform.anchoredPosition);
        // Moving the panel by hand and then waiting shows that no slide is still running to pull
        // it back.
        druid.supportTransform.anchoredPosition = Vector2.zero;
        play.Do("wait 0.1");
        Assert.Equal(Vector2.zero, druid.supportTransform.anchoredPosition);

        play.Do("click Battle for Social Justice");
        AnimateHero cleric = play.menu.characterSelects[1].GetComponent<AnimateHero>();
        cleric.Restart();
        List<string> shown = new List<string>();
        // The panel is the parent of the menu's d object, and its offset must stay within 2 units
        // of the origin on every frame yet move at least once.
        RectTransform panel = play.menu.d.transform.parent.GetComponent<RectTransform>();
        bool moved = false;
        for (int i = 0; i < 90; i++)
        {
            play.session.Run(Session.FrameTime);
            // Only changes of sprite are recorded, so the list holds one entry for each frame of
            // animation shown.
            if (shown.Count == 0 || shown[shown.Count - 1] != cleric.image.sprite.name)
                shown.Add(cleric.image.sprite.name);
            Assert.True(panel.anchoredPosition.magnitude <= 2.0001f);
            moved |= panel.anchoredPosition != Vector2.zero;
        }
        // One cycle at a time, though Restart came twice: three turns in three seconds.
        Assert.Equal("Cleric1 Cleric2 Cleric3 Cleric0 Cleric1 Cleric2 Cleric3 Cleric0 Cleric1 Cleric2 Cleric3 Cleric0", string.Join(" ", shown));
        Assert.True(moved);
    }
}
