/*
 * Drives the Kitchen scene with scripted taps, drags and waits, then checks positions, sprite
 * names, alpha values, flags and the current scene after each step. SpoonsIn and WashPlate are
 * reusable step sequences, so a test can start from a scene where the spoons are in or a plate is
 * finished. The main test walks the whole required order: spoons, four plates in turn, glasses,
 * then next. The other tests each check one rule: spoons spring back unless dropped at the holder,
 * plates unlock in order, and water runs only while the bottle is held.
 */
using UnityEngine;
using Xunit;
using static Play;

public class KitchenTests
{
    /// <summary>
    /// The first wait matters because the spoon test shows that a drag at 4 seconds is refused. All
    /// five spoons are dropped on the same holder point.
    /// </summary>
    static void SpoonsIn()
    {
        Do("wait 5");
        for (int i = 1; i <= 5; i++) Do("drag Spone" + i + " -3.5 1.5 1");
        Do("wait 1.2");
    }

    /// <summary>Plate 1 uses cleaner, Spunch and botle_water; plate N the ones numbered N-1.</summary>
    static void WashPlate(int plate)
    {
        // Plate 1 uses unsuffixed names, so plate 3 maps to cleaner2, Spunch2 and botle_water2.
        string n = plate == 1 ? "" : (plate - 1).ToString();
        // Plate 1 waits 5 seconds after the cleaner and later plates wait 8. The 252 sponge drag
        // stands in for the two 126 drags the main test makes on plate 1.
        Do("tap plat" + plate, "wait 2.1", "tap cleaner" + n, plate == 1 ? "wait 5" : "wait 8", "drag Spunch" + n + " 0 0 252",
            "wait 3", "drag botle_water" + n + " 0 0 140", "wait 1.5");
    }

    [Fact]
    public void Kitchen_is_cleaned_plate_by_plate_then_the_glasses_and_next_leads_to_Selection()
    {
        Start("Kitchen");
        SpoonsIn();
        Assert.True(Pressable("plat1"));
        At(-3.79f, -2.28f, "ind1");
        Do("tap plat1", "wait 2.1");
        At(0, 0, "plat1");
        Assert.Equal("plate-large", Sprite("plat1").spriteName);
        Do("tap cleaner", "wait 5");
        // Before any scrubbing the bubbles are at full scale. The first 126 drag hides them while
        // the soap is still near zero, and the second drag plus the wait brings the soap fully up.
        Assert.Equal(1f, Find("buble_dropss").transform.localScale.x, 0.01f);
        At(2, 1, "Spunch");
        Do("drag Spunch 0 0 126");
        Assert.True(Sprite("buble_dropss").color.a <= 0);
        Assert.InRange(Sprite("soap_large").color.a, 0f, 0.02f);
        Do("drag Spunch 0 0 126", "wait 3");
        Assert.True(Sprite("soap_large").color.a >= 1);
        At(2, 1, "botle_water");
        Do("drag botle_water 0 0 140", "wait 1.5");
        Assert.True(Sprite("dirt1").color.a <= 0);
        // The plats sprite counts finished plates: plates1 after the first and plates4 after the
        // loop.
        Assert.Equal("plates1", Sprite("plats").spriteName);
        Assert.True(Pressable("plat2"));
        for (int plate = 2; plate <= 4; plate++) WashPlate(plate);
        Assert.Equal("plates4", Sprite("plats").spriteName);
        Assert.True(Pressable("glasses"));
        Do("drag glasses -1 1 1", "wait 1.5");
        At(-1.43f, 1.02f, "glasses");
        At(4.08f, 1.07f, "cleaner4");
        Do("tap cleaner4", "wait 5", "drag Spunch4 -1 1 130");
        Assert.True(Sprite("glasses_soap").color.a >= 0.99f);
        // next stays disabled until the glasses are rinsed, so its enabling below is caused by the
        // water drag.
        Assert.False(Button("next").enabled);
        Do("wait 2", "drag botle_water4 -1 1 260");
        Assert.True(Sprite("glasses").color.a <= 0);
        Assert.True(Sprite("glasses_cln").color.a >= 1);
        Assert.True(Button("next").enabled);
        Assert.True(Sprite("next").enabled);
        // The timer is set below 60 and an interstitial prepared, so the tap can show that next
        // uses the ad and resets the timer to 60.
        PrepareInterstitial();
        Game.TimerObject = 3;
        Do("tap next");
        Assert.False(Game.isAdReady);
        Assert.Equal(60f, Game.TimerObject);
        Assert.Equal("Selection", Scene);
    }

    [Fact]
    public void Spoons_wait_for_the_kid_spring_back_outside_the_holder_and_stay_once_in()
    {
        Start("Kitchen");
        Do("wait 4", "drag Spone1 -3.5 1.5 1");
        Assert.Contains("Spone1 can't be pressed", Output);
        // A drop away from the holder sends the spoon back to its start at 1, -2.6 and leaves
        // b_s1_draged unset.
        Do("wait 1", "drag Spone1 0 2 5");
        At(1, -2.6f, "Spone1");
        Assert.False(Game.b_s1_draged);
        // Once dropped at the holder, the spoon stays put even on a later drag. plat1 stays locked
        // because only one of the five spoons is in.
        Do("drag Spone1 -3.5 1.5 1", "wait 0.5", "drag Spone1 3 3 5", "wait 0.5");
        At(-4.23f, 1.9f, "Spone1");
        Assert.True(Screen.showCursor);
        Assert.True(Game.b_s1_draged);
        Assert.False(Pressable("plat1"));
    }

    [Fact]
    public void A_plate_cannot_be_pressed_before_the_one_before_it_is_done()
    {
        Start("Kitchen");
        SpoonsIn();
        Do("tap plat2");
        Assert.Contains("plat2 can't be pressed", Output);
        // plat2 becomes pressable only after plat1 has been tapped and its 2.1 second move has
        // played.
        Do("tap plat1", "wait 2.1", "tap plat2");
        At(-2.68f, -2.33f, "plat2");
    }

    [Fact]
    public void Water_runs_only_while_the_bottle_is_held()
    {
        Start("Kitchen");
        SpoonsIn();
        Do("tap plat1", "wait 2.1", "tap cleaner", "wait 5", "drag Spunch 0 0 252", "wait 3");
        // Press, release and frames are driven by hand so the test can check between them. Two
        // frames after the press the particles and the sound both play, and one frame after
        // release both have stopped.
        Engine.Press(Find("botle_water"));
        Engine.Frame();
        Engine.Frame();
        Assert.True(Find("partical_8").particleSystem.isPlaying);
        Assert.True(Find("Shawer_S").audio.isPlaying);
        Engine.Release();
        Engine.Frame();
        Assert.False(Find("partical_8").particleSystem.isPlaying);
        Assert.False(Find("Shawer_S").audio.isPlaying);
        Assert.Equal("water-bottle-1", Sprite("botle_water").spriteName);
        // The second plate has its own particle system, partical_9, but shares the Shawer_S sound.
        Do("drag botle_water 0 0 140", "wait 1.5", "tap plat2", "wait 2.1", "tap cleaner1", "wait 8", "drag Spunch1 0 0 252", "wait 3");
        Engine.Press(Find("botle_water1"));
        Engine.Frame();
        Engine.Frame();
        Assert.True(Find("partical_9").particleSystem.isPlaying);
        Assert.True(Find("Shawer_S").audio.isPlaying);
    }
}
