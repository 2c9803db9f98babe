/*
 * Plays Restaurant_fix, Restaurant_fix2 and a bare Drag1 object through scripted commands, then
 * checks rotations, sprite alpha, flags, log lines and scene changes. HammerLetters and FillCracks
 * replay the first two stages in the order the scene unlocks its tools: hammer, crack filler,
 * shower, then paint. Count reads the captured Output, so a test can prove a log line was written
 * exactly once. Single-stage tests use these helpers to reach their stage, then probe a missed
 * drop, a repeated drag or press-and-hold behaviour.
 */
using System.Linq;
using UnityEngine;
using Xunit;
using static Play;

public class RestaurantTests
{
    /// <summary>
    /// There is one drop point per Crack1 to Crack7 sprite. The last point, 3.2 0.2, is the one the
    /// single-crack test shows setting b_cracked_7.
    /// </summary>
    static readonly string[] Cracks = { "-2 1", "-0.9 0.85", "0.7 1.6", "1.9 1.3", "3.4 0.8", "-2.9 0.1", "3.2 0.2" };

    /// <summary>
    /// Counts only whole lines that match after trimming, so a line that merely contains the text
    /// is not counted.
    /// </summary>
    static int Count(string line) { return Output.Split('\n').Count(l => l.Trim() == line); }

    static void HammerLetters()
    {
        // Taps the hammer icon, then the R, A and N letters, with waits long enough for each
        // letter to turn from 245 degrees to 0.
        Do("wait 4", "tap hammer_icon", "wait 0.6", "tap hammer_r", "wait 3.5", "tap hammer_a", "wait 3.5", "tap hammer_n", "wait 3");
    }

    static void FillCracks()
    {
        Do("tap crack_r_icon", "wait 0.6");
        // Each crack gets its own separate drag from the filler's start point.
        foreach (string crack in Cracks) Do("drag crack_filller " + crack + " 130");
        Do("wait 2.1");
    }

    [Fact]
    public void Restaurant_is_fixed_step_by_step_and_next_leads_to_Restaurant_fix2()
    {
        Start("Restaurant_fix");
        Do("wait 4");
        Assert.Equal(245f, Find("R").transform.eulerAngles.z, 0.01f);
        Assert.Equal(245f, Find("n").transform.eulerAngles.z, 0.5f);
        Assert.False(Button("crack_r_icon").enabled);
        Do("tap hammer_icon", "wait 0.6", "tap hammer_r", "wait 3.5");
        Assert.Equal(0f, Find("R").transform.eulerAngles.z);
        At(3.5f, 0, "hammer_a");
        Do("tap hammer_a", "wait 3.5", "tap hammer_n", "wait 3");
        Assert.Equal(0f, Find("n").transform.eulerAngles.z);
        Assert.Equal("icon-bg", Sprite("hammer_icon").spriteName);
        Assert.True(Button("crack_r_icon").enabled);
        Assert.False(Button("shower_icon").enabled);
        FillCracks();
        for (int i = 1; i <= 7; i++) Assert.True(Sprite("Crack" + i).color.a <= 0);
        // After the last crack the filler loses its drag1 component and is parked at 6.43, -0.05,
        // so it can no longer be dragged.
        Assert.Null(Find("crack_filller").GetComponent<drag1>());
        Assert.True(Screen.showCursor);
        At(6.43f, -0.05f, "crack_filller");
        Assert.True(Button("shower_icon").enabled);
        // The two shower drags water the right plant and then the left one, and the right one logs
        // its enable line just once.
        Do("tap shower_icon", "wait 0.6", "drag shower 2 -2 205", "drag shower -0.6 -2.2 205", "wait 1");
        Assert.True(Sprite("plant_r").color.a >= 1);
        Assert.True(Sprite("plant_l").color.a >= 1);
        Assert.Equal(1, Count("right_flower_enable"));
        Assert.True(Screen.showCursor);
        Assert.True(Button("paint_box").enabled);
        // purple is locked until paint_box is tapped. After blue is chosen, purple is disabled
        // again.
        Do("tap purple");
        Assert.Contains("purple can't be pressed", Output);
        Do("tap paint_box", "tap blue", "wait 0.6");
        Assert.False(Button("purple").enabled);
        At(3.5f, 0.61f, "blue_brush");
        // dark_bg is made half visible by hand, so the brush drag can be seen clearing it to 0.
        Sprite("dark_bg").color = new Color(1, 1, 1, 0.5f);
        Do("drag blue_brush 0 0 505", "wait 1.5");
        Assert.True(Sprite("blue_bg").color.a >= 1);
        Assert.Equal(1, Count("blue bg done"));
        Assert.Equal(0f, Sprite("dark_bg").color.a);
        At(3.18f, -2.73f, "next");
        PrepareInterstitial();
        Game.TimerObject = 3;
        Do("tap next");
        Assert.False(Game.isAdReady);
        Assert.Equal(60f, Game.TimerObject, 0.05f);
        Assert.Equal("Restaurant_fix2", Scene);
    }

    [Fact]
    public void A_filler_drag_that_misses_every_crack_fills_none_and_springs_back()
    {
        Start("Restaurant_fix");
        HammerLetters();
        // A drop at 0, -2 is near no crack point, so every crack stays at full alpha and the
        // filler returns to 3.5, 0.
        Do("tap crack_r_icon", "wait 0.6", "drag crack_filller 0 -2 130");
        for (int i = 1; i <= 7; i++) Assert.Equal(1f, Sprite("Crack" + i).color.a);
        Assert.False(Game.b_cracked_1);
        At(3.5f, 0, "crack_filller");
    }

    [Fact]
    public void A_filled_crack_sets_its_flag_and_puts_the_filler_back_where_the_drag_began()
    {
        Start("Restaurant_fix");
        HammerLetters();
        Do("tap crack_r_icon", "wait 0.6", "drag crack_filller 3.2 0.2 126");
        Assert.True(Game.b_cracked_7);
        Assert.False(Game.b_cracked_5);
        Assert.True(Find("partical_11").particleSystem.isPlaying);
        At(3.5f, 0, "crack_filller");
        float filled = Sprite("Crack7").color.a;
        Do("drag crack_filller 3.2 0.2 20");
        Assert.Equal(filled, Sprite("Crack7").color.a);
        Assert.Equal(1, Count("7"));
    }

    [Fact]
    public void Pressing_the_can_tilts_it_and_runs_the_water_until_it_is_let_go()
    {
        Start("Restaurant_fix");
        HammerLetters();
        FillCracks();
        Do("tap shower_icon", "wait 0.6");
        Engine.Press(Find("shower"));
        // Forty frames of holding tilt the can to 45 degrees. Releasing and waiting 0.6 seconds
        // brings it back to 0 and stops partical_8.
        for (int frame = 0; frame < 40; frame++) Engine.Frame();
        Assert.Equal(45f, Find("shower").transform.eulerAngles.z, 0.01f);
        Assert.True(Find("partical_8").particleSystem.isPlaying);
        Engine.Release();
        Do("wait 0.6");
        Assert.Equal(0f, Find("shower").transform.eulerAngles.z, 0.01f);
        Assert.False(Find("partical_8").particleSystem.isPlaying);
    }

    [Fact]
    public void Restaurant_fix2_items_snap_into_their_zones_then_next_leads_to_final_scene()
    {
        Start("Restaurant_fix2");
        // A clock dropped away from its zone springs back to 4.5, -2 with b_clock unset.
        Do("drag clock 0 3 5");
        At(4.5f, -2, "clock");
        Assert.False(Game.b_clock);
        Do("drag frame -3.5 -0.2 2");
        Assert.True(Screen.showCursor);
        Do("drag plant -0.7 -1.9 2", "drag globe 0 0.2 2", "drag flower -2 -1.7 2",
            "drag glass -1.3 -1.6 2", "drag clock 3.5 0.1 2");
        Assert.True(Game.b_clock);
        // Once placed, the clock is pulled back near 3.55, 0.14 even when dragged away. next stays
        // off screen at y -7.34 until the chair is placed.
        Do("drag clock 0 3 5", "wait 0.5");
        At(3.55f, 0.14f, "clock");
        At(3.41f, -7.34f, "next");
        Do("drag chair -1 -2.5 2", "wait 0.5");
        At(-1.01f, -2.47f, "chair");
        At(3.18f, -2.73f, "next");
        Assert.False(Game.b_chair);
        // next plays GoodJob, and the scene changes between 1.4 and 1.5 seconds later.
        Do("tap next");
        Assert.True(Find("GoodJob").audio.isPlaying);
        Do("wait 1.4");
        Assert.Equal("Restaurant_fix2", Scene);
        Do("wait 0.1");
        Assert.Equal("final_scene", Scene);
    }

    [Fact]
    public void Drag1_follows_the_pointer_hides_the_cursor_while_held_and_raises_its_events()
    {
        // main_menue only gives the test a running scene. The fresh box with its own Drag1 is what
        // is under test.
        Start("main_menue");
        var box = new GameObject("box");
        box.transform.position = new Vector3(1, 1, 0);
        var drag = box.AddComponent<Drag1>();
        int downs = 0, moves = 0, ups = 0;
        bool hiddenWhileHeld = false;
        drag.ActionDownEvent += () => downs++;
        drag.ActionMoveEvent += () => { moves++; hiddenWhileHeld = !Screen.showCursor; };
        drag.ActionUpEvent += () => ups++;
        Do("drag box 2 -3 4");
        At(2, -3, "box");
        // The last number of the drag command matches the move count: 4 moves, with one down event
        // and one up event. The cursor is hidden during moves and shown again after release.
        Assert.Equal(new[] { 1, 4, 1 }, new[] { downs, moves, ups });
        Assert.True(hiddenWhileHeld);
        Assert.True(Screen.showCursor);
    }
}
