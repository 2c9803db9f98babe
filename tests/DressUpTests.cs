/*
 * Runs the male_chef and female_chef scenes through the Play helpers and checks what dressing up
 * changes: piece and part sprite names, the Game flags, and the scroll heights the arrows reach.
 * It also checks when next becomes usable and which scene it loads. Both chef scenes end in
 * Selection, with the ad timer reset and a prepared interstitial used up on the way.
 */
using UnityEngine;
using Xunit;
using static Play;

public class DressUpTests
{
    [Fact]
    public void Male_chef_dressed_in_all_five_shows_next_which_leads_to_Selection()
    {
        Start("male_chef");
        // Before a category is chosen, piece buttons cannot be pressed and next has both its
        // sprite and its button disabled.
        Assert.False(Pressable("Piece_1"));
        Assert.False(Sprite("next").enabled);
        Assert.False(Button("next").enabled);
        Do("tap MUSTACHE");
        Assert.True(Sprite("scroll_2").enabled);
        Assert.Equal("mustache3 1", Sprite("Piece_3").spriteName);
        Do("tap Piece_3");
        Assert.Equal("mustache3", Sprite("Mustache").spriteName);
        Assert.True(Find("partical_3").particleSystem.isPlaying);
        Assert.True(Game.b_Mustache_chef_male);
        DressAll("MUSTACHE");
        Assert.True(Sprite("next").enabled);
        Assert.True(Button("next").enabled);
        At(3.18f, -2.73f, "next");
        PrepareInterstitial();
        // TimerObject is set to 12 so the assert below shows that tapping next puts the ad
        // countdown back to 60.
        Game.TimerObject = 12;
        Do("tap next");
        Assert.False(Game.isAdReady);
        Assert.Equal(60f, Game.TimerObject, 0.05f);
        // The next scene loads between 1.4 s and 1.5 s after the tap.
        Do("wait 1.4");
        Assert.Equal("male_chef", Scene);
        Do("wait 0.1");
        Assert.Equal("Selection", Scene);
    }

    [Fact]
    public void Female_chef_parks_next_until_dressed_then_leads_to_Selection()
    {
        Start("female_chef");
        // 3.41, -7.34 is where Scenes places next. After DressAll the test expects 3.18, -2.73.
        At(3.41f, -7.34f, "next");
        Assert.False(Pressable("Piece_5"));
        Do("tap BODY", "tap Piece_4");
        Assert.Equal("female-body-upper4", Sprite("body").spriteName);
        Assert.True(Game.b_uper_chef_female);
        DressAll("BODY");
        At(3.18f, -2.73f, "next");
        PrepareInterstitial();
        Do("tap next", "wait 1.5");
        Assert.False(Game.isAdReady);
        Assert.Equal("Selection", Scene);
    }

    [Fact]
    public void Cross_closes_the_piece_panel_until_a_category_is_tapped_again()
    {
        Start("male_chef");
        Do("tap CAP", "tap cross");
        Assert.Equal("EmptyObj", Sprite("scroll_2").spriteName);
        Do("tap Piece_1");
        // After cross, piece taps are refused until a category is tapped again, as the BOW tap
        // below shows.
        Assert.Contains("Piece_1 can't be pressed", Output);
        Assert.False(Game.b_cap_chef_male);
        Do("tap BOW", "tap Piece_1");
        Assert.True(Game.b_bow_chef_male);
    }

    [Fact]
    public void Arrows_move_the_category_scroll_only_from_the_heights_their_checks_allow()
    {
        Start("male_chef");
        Do("wait 2.5", "tap up", "wait 1.1");
        // With no category chosen, up takes scroll_1 to y 0.38. After CAP, down takes it to 6.1
        // and pieces are refused there; the next up stops at 0.36.
        Assert.Equal(0.38f, Find("scroll_1").transform.position.y, 0.01f);
        Do("tap CAP", "tap down", "wait 1.1");
        Assert.Equal(6.1f, Find("scroll_1").transform.position.y, 0.01f);
        Assert.False(Pressable("Piece_1"));
        Do("tap up", "wait 1.1");
        Assert.Equal(0.36f, Find("scroll_1").transform.position.y, 0.01f);
        Do("tap down", "wait 1.1");
        Assert.Equal(6.1f, Find("scroll_1").transform.position.y, 0.01f);
    }

    [Fact]
    public void Male_chef_clears_its_flags_on_every_load_and_female_chef_keeps_hers()
    {
        Start("male_chef");
        DressAll("MUSTACHE");
        // Reloading male_chef clears its cap flag and disables next again. Reloading female_chef
        // keeps b_prop_chef_female and next's dressed position.
        Do("load male_chef", "wait 0.2");
        Assert.False(Game.b_cap_chef_male);
        Assert.False(Button("next").enabled);
        Do("load female_chef");
        DressAll("BODY");
        Do("load female_chef", "wait 0.2");
        Assert.True(Game.b_prop_chef_female);
        At(3.18f, -2.73f, "next");
    }
}
