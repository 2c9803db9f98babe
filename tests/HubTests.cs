/*
 * Checks the scenes around the dress-up games: the Selection menu and its walkers, the chef choice
 * and the final scene's buttons. It also checks Escape in every controller, the Unity Ads check,
 * and the 60-second countdown that prepares an interstitial. Each test starts a scene through
 * Play, drives taps, waits and keys, and reads scene names, sprite names and printed output.
 */
using UnityEngine;
using Xunit;
using static Play;

public class HubTests
{
    [Fact]
    public void Selection_button_plays_its_effect_and_loads_its_game_two_seconds_later()
    {
        Start("Selection");
        Do("tap Fix_up_restaurant_b");
        Assert.True(Find("Particle_Sound_3").audio.isPlaying);
        Assert.True(Find("partical_4").particleSystem.isPlaying);
        // The sound and partical_4 start at once, but the scene changes only between 1.9 s and 2.0
        // s after the tap.
        Do("wait 1.9");
        Assert.Equal("Selection", Scene);
        Do("wait 0.1");
        Assert.Equal("Restaurant_fix", Scene);
    }

    [Fact]
    public void Selection_walkers_hand_on_to_each_other_when_a_walk_ends()
    {
        Start("Selection");
        At(0, 0, "Baby2");
        Do("wait 3.5");
        Assert.NotEqual(0f, Find("Baby2").transform.position.x);
    }

    [Fact]
    public void Chef_buttons_wait_for_the_kid_then_the_male_pick_leads_to_male_chef()
    {
        Start("Chef_selection");
        // A tap at 4.5 s is not taken and the callout stays EmptyObj. The same tap at 4.8 s is
        // taken, and picking the male disables the female popup.
        Do("wait 4.5", "tap popup_m_bg");
        Assert.Equal("EmptyObj", Sprite("Male_callout_t").spriteName);
        Do("wait 0.3", "tap popup_m_bg");
        Assert.Equal("male-callout-thanks", Sprite("Male_callout_t").spriteName);
        Assert.False(Button("popup_f_bg").enabled);
        Do("wait 1");
        Assert.Equal("female-callout-ohno", Sprite("Female_callout_o").spriteName);
        // male_chef loads between 4.5 s and 4.8 s after the accepted tap.
        Do("wait 3.5");
        Assert.Equal("Chef_selection", Scene);
        Do("wait 0.3");
        Assert.Equal("male_chef", Scene);
    }

    [Fact]
    public void Female_pick_shows_her_thanks_his_oh_no_and_leads_to_female_chef()
    {
        Start("Chef_selection");
        Do("wait 5", "tap popup_f_bg");
        Assert.Equal("female-callout-thanks", Sprite("Female_callout_t").spriteName);
        Do("wait 1");
        Assert.Equal("male-callout-ohno", Sprite("Male_callout_o").spriteName);
        Do("wait 4");
        Assert.Equal("female_chef", Scene);
    }

    [Fact]
    public void Final_scene_rate_opens_the_store_and_home_and_replay_load_their_scenes()
    {
        Start("final_scene");
        Do("tap rate", "wait 2.4");
        // The store page opens between 2.4 s and 2.5 s after rate is tapped.
        Assert.DoesNotContain("open https://", Output);
        Do("wait 0.1");
        Assert.Contains("open https://play.google.com/store/apps/details?id=", Output);
        Do("tap home", "wait 2.5");
        Assert.Equal("main_menue", Scene);
        Start("final_scene");
        Do("tap reply", "wait 2.5");
        Assert.Equal("Selection", Scene);
    }

    [Fact]
    public void Escape_loads_the_scene_each_controller_names()
    {
        // Each entry names a scene and, after the '>', the scene that Escape should load from it.
        var backs = new[] { "Selection>main_menue", "Chef_selection>Selection", "Kitchen>Selection", "Restaurant_fix>Selection",
            "Restaurant_fix2>Selection", "male_chef>Chef_selection", "female_chef>Chef_selection", "final_scene>Restaurant_fix2" };
        foreach (string back in backs)
        {
            string[] scenes = back.Split('>');
            Start(scenes[0]);
            Do("key Escape");
            Assert.Equal(scenes[1], Scene);
        }
    }

    [Fact]
    public void Scenes_that_check_Unity_Ads_log_that_the_platform_is_not_supported_and_show_none()
    {
        // None of these scenes shows an ad, because each logs that the platform is not supported.
        foreach (string scene in new[] { "Selection", "final_scene", "Restaurant_fix", "Restaurant_fix2" })
        {
            Start(scene);
            Assert.Contains("Platform not supported", Output);
            Assert.DoesNotContain("Unity Ad Show", Output);
        }
    }

    [Fact]
    public void Ad_countdown_prepares_an_interstitial_every_60_s_and_waits_for_the_next_next()
    {
        Start("main_menue");
        // isAdReady turns true between 59.9 s and 60.1 s after main_menue starts.
        Do("wait 59.9");
        Assert.False(Game.isAdReady);
        Do("wait 0.2");
        Assert.True(Game.isAdReady);
        Assert.Contains("AdsHandler: interstitial prepared", Output);
        Do("wait 10", "load male_chef");
        // Ten seconds after the interstitial is ready, TimerObject is still exactly 60, so the
        // countdown does not run while an ad waits. Showing the ad on next clears isAdReady, and
        // one second later the count has resumed at about 59.
        Assert.Equal(60f, Game.TimerObject);
        DressAll("MUSTACHE");
        Do("tap next");
        Assert.Contains("AdsHandler: interstitial shown", Output);
        Assert.False(Game.isAdReady);
        Do("wait 1");
        Assert.InRange(Game.TimerObject, 58.9f, 59.1f);
    }
}
