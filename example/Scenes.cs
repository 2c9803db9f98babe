// The scenes, which are not written as Unity files: each builds the named objects that its scripts
// look up, with the components they use, its buttons wired to the controller, its drag scripts
// attached and its faded layers at their starting alpha. Every object is a sprite.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using UnityEngine;

public static class Scenes
{
    /// <summary>
    /// Maps each scene name to the builder that Build runs. main_menue needs only its BgSound
    /// object with BgSoundScript. The two chef scenes share DressUp and pass it the one button spec
    /// and the one sprite name that differ between them.
    /// </summary>
    static readonly Dictionary<string, Action> all = new Dictionary<string, Action>
    {
        { "main_menue", () => Make("BgSound").AddComponent<BgSoundScript>() },
        { "Selection", Selection }, { "Chef_selection", ChefSelection },
        { "male_chef", () => DressUp<male_dressup>("MUSTACHE:enable_Mustache_scrol_2", "Mustache") },
        { "female_chef", () => DressUp<fmale_dressup>("BODY:enable_uper_scrol_2", "body") },
        { "Kitchen", Kitchen }, { "Restaurant_fix", RestaurantFix }, { "Restaurant_fix2", RestaurantFix2 },
        { "final_scene", FinalScene },
    };

    /// <summary>
    /// Lets a caller check a name before calling Build, because Build's dictionary lookup throws
    /// KeyNotFoundException for a scene that is not listed.
    /// </summary>
    public static bool Has(string scene) { return all.ContainsKey(scene); }

    public static void Build(string scene) { all[scene](); }

    static void Selection()
    {
        // Every builder makes its controller first. AddComponent runs a component's Awake at once,
        // so any Awake on the controller sees none of the objects made below. Start waits for the
        // first frame, when the whole scene exists.
        GameObject controller = Controller<selection>("Selection");
        Sounds("Particle_Sound_3");
        Effects("partical_1 1", "partical_2", "partical_3", "partical_4", "partical_6", "partical_7");
        Sprites("Baby1", "Baby2", "Boy1", "Boy2", "Girl1", "Girl2");
        Buttons(controller, "Chef_dressup_b:goto_chef_presup", "Kitchen_cleanUp_b:go_to_kitchen_cleanUp", "Fix_up_restaurant_b:go_to_Fix_restaurant");
    }

    static void ChefSelection()
    {
        GameObject controller = Controller<chef_selction>("Chef_selection");
        Sounds("Clik_2", "Oh_Yeag_Sound", "Fe_Hpy_Sound", "M_OhNo_Sound", "Fe_OhNo_Sound");
        Effects("partical_1 1", "partical_2", "partical_3");
        // Kid is placed at -12.8, -1.44. The other sprites here get no position and stay at the
        // origin.
        Sprites("Kid@-12.8,-1.44", "Male_callout_t", "Male_callout_o", "Female_callout_t", "Female_callout_o");
        Buttons(controller, "popup_m_bg@8.14,-1.12:select_m_chef", "popup_f_bg@-9.18,-0.79:select_f_chef");
    }

    /// <summary>male_chef and female_chef differ in one category and one part of the chef.</summary>
    static void DressUp<T>(string category, string part) where T : Component
    {
        GameObject controller = Controller<T>("Dressup");
        Sounds("Click_S", "Clik_2", "Cone_Selection", "Drop", "Icon_Clik");
        Effects(Numbered("partical_", 1, 6));
        Sprites("scroll_1@-5.5,-6", "scroll_2@-4.13,-0.46", "cap", part, "bow", "lower", "prop");
        // category is a full button spec. For male_chef it becomes a MUSTACHE button whose release
        // sends enable_Mustache_scrol_2, alongside CAP, BOW, LOWER and PROP.
        Buttons(controller, "CAP:enable_cap_scrol_2", category, "BOW:enable_bow_scrol_2", "LOWER:enable_lower_scrol_2",
            "PROP:enable_prop_scrol_2", "cross:cross_press", "up:UpButton", "down:DownButton", "next@3.41,-7.34:go_to_next");
        // Piece_1 to Piece_5 have no colon, so parts has one entry and both ActionUp and
        // ActionDown stay null. They are buttons aimed at the controller with no message set here.
        Buttons(controller, Numbered("Piece_", 1, 5));
    }

    static void Kitchen()
    {
        GameObject controller = Controller<kitchen>("Kitchen_cleanup");
        Sounds("Clik_2", "Drop", "Icon_Clik", "ShampoDrops", "Shawer_S", "Spoon_Sound", "Spunch_S");
        // Builds twenty effect names: partical_1 to partical_11, 14 to 17 and 20 to 24, leaving
        // out 12, 13, 18 and 19.
        Effects(Numbered("partical_", 1, 11).Concat(Numbered("partical_", 14, 17)).Concat(Numbered("partical_", 20, 24)).ToArray());
        Sprites("bg@0,0", "kid@8,-1.44", "ind", "ind1", "ind_gls", "plats", "dirt1", "dirt2", "dirt3", "dirt4",
            "soap_large", "soap_large1", "soap_large2", "soap_large3", "glasses_soap", "glasses_cln");
        // Five bubble objects, buble_dropss and buble_dropss1 to buble_dropss4, start at zero
        // scale.
        foreach (string bubbles in new[] { "buble_dropss" }.Concat(Numbered("buble_dropss", 1, 4)))
            Make(bubbles).transform.localScale = new Vector3(0, 0, 0);
        // Alpha finds each name with GameObject.Find and reads its tk2dSprite, so it must come
        // after the Sprites call that made them. A name that was never made gives a
        // NullReferenceException.
        Alpha(0, "soap_large", "soap_large1", "soap_large2", "soap_large3", "glasses_soap", "glasses_cln");
        Buttons(controller, "plat1@-3.79,-2.28:plat1_cleanUp", "plat2@-2.68,-2.33:plat2_cleanUp", "plat3@-1.39,-2.3:plat3_cleanUp",
            "plat4@-0.07,-2.28:plat4_cleanUp", "cleaner@8,1.35:run_cleaner", "next@3.41,-7.34:go_to_next",
            "botle_water@9.48,1:shower_start:shower_stop");
        // Adds the numbered copies. For i = 2 this makes cleaner2 at 8, 1.35, sending
        // run_cleaner2, and botle_water2 at 9.48, 1, sending shower_start2 on press and
        // shower_stop2 on release.
        for (int i = 1; i <= 4; i++)
            Buttons(controller, "cleaner" + i + "@8,1.35:run_cleaner" + i, "botle_water" + i + "@9.48,1:shower_start" + i + ":shower_stop" + i);
        // Buttons already made the botle_water objects, so Make returns them and the drag script
        // is added next to the button. For an object that already exists, any position in its spec
        // would be ignored.
        Drags<DragSpn>("Spone1@1,-2.6", "Spone2@1.6,-2.6", "Spone3@2.2,-2.6", "Spone4@2.8,-2.6", "Spone5@3.4,-2.6",
            "Spunch@8,1", "Spunch1@8,1", "Spunch2@8,1", "Spunch3@8,1", "Spunch4@8,1", "glasses@-8,0.32",
            "botle_water", "botle_water1", "botle_water2", "botle_water3", "botle_water4");
    }

    static void RestaurantFix()
    {
        GameObject controller = Controller<Restaurant_fix>("Restaurant_fix");
        Sounds("Clik_2", "Drop", "Hummer_Sound", "Particle_Sound_3", "Shawer_S", "Spoon_Sound", "Spunch_S", "Cone_Selection");
        Effects(Numbered("partical_", 1, 12));
        Sprites("Text@-0.73,5", "R@-2.08,5.62", "A@-0.55,5.65", "n@1.29,5.65", "hmr_icon", "shower_icon_b", "scroll@-6,-0.31",
            "scrol2@-6,-0.36", "plant_l", "plant_r", "purple_bg", "blue_bg", "green_bg", "dark_bg",
            "purple_paint@6.43,-0.05", "blue_paint@6.43,-0.05", "green_paint@6.43,-0.05", "dark_paint@6.43,-0.05");
        Sprites(Numbered("Crack", 1, 7));
        // Reparenting keeps each letter's world position. R at -2.08, 5.62 under Text at -0.73, 5
        // gets the local offset -1.35, 0.62 and from then on moves with Text.
        foreach (string letter in new[] { "R", "A", "n" }) GameObject.Find(letter).transform.parent = GameObject.Find("Text").transform;
        Alpha(0, "plant_l", "plant_r", "purple_bg", "blue_bg", "green_bg", "dark_bg");
        // crack_filr_icon has no colon, so it becomes a button with both actions null.
        Buttons(controller, "hammer_icon:move_hammer_to_screen", "hammer_r@8.32,0.14:move_to_r", "hammer_a@8.32,0.14:move_to_a",
            "hammer_n@8.32,0.14:move_to_n", "crack_r_icon:move_crack_icon", "crack_filr_icon", "shower_icon:water_to_flw",
            "paint_box:enable_scrol", "purple:enable_paint_p", "blue:enable_paint_b", "green:enable_paint_g", "dark:enable_paint_d",
            "shower@8.39,-0.53:onplay_shower:onStop_shower", "next@3.41,-7.34:go_to_next");
        Drags<drag1>("crack_filller@6.43,-0.05");
        // The Buttons call above made shower at 8.39, -0.53, so Drag2 joins that button on the
        // same object.
        Drags<Drag2>("shower", "purple_brush@8.18,0.54", "blue_brush@8.18,0.54", "green_brush@8.18,0.54", "dark_brush@8.18,0.54");
    }

    static void RestaurantFix2()
    {
        GameObject controller = Controller<Restaurant_fix2>("Restaurant_fix2");
        Sounds("Clik_2", "GoodJob", "Scene Comp", "Icon_Clik");
        Effects(Numbered("partical_", 1, 8));
        Sprites("scroll@0,6");
        Buttons(controller, "next@3.41,-7.34:go_to_next");
        // The seven drag items form one column at x 4.5, spaced 0.9 apart from y 2.5 down to -2.9.
        Drags<rest_fix2_drag>("frame@4.5,2.5", "plant@4.5,1.6", "globe@4.5,0.7", "flower@4.5,-0.2", "glass@4.5,-1.1",
            "clock@4.5,-2", "chair@4.5,-2.9");
    }

    static void FinalScene()
    {
        GameObject controller = Controller<final_scene>("final_scene");
        Sounds("SceneComp");
        Effects(Numbered("partical_", 1, 4));
        Sprites("boy@8,-1.06");
        Buttons(controller, "home:home", "rate:rate", "reply:replay");
    }

    /// <summary>Makes a sprite from "name" or "name@x,y", or finds the one already made.</summary>
    static GameObject Make(string spec)
    {
        // A spec such as kid@8,-1.44 splits into the name kid and the position text 8,-1.44.
        string[] parts = spec.Split('@');
        GameObject made = GameObject.Find(parts[0]);
        // A name that already exists wins. The found object comes back unchanged, with no new
        // position and no second Renderer or tk2dSprite. This lets later calls add components to
        // objects made earlier.
        if (made != null) return made;
        made = new GameObject(parts[0]);
        made.AddComponent<Renderer>();
        made.AddComponent<tk2dSprite>();
        if (parts.Length > 1)
        {
            // The invariant culture keeps the dot as the decimal mark whatever the machine's
            // locale. Only the first two values are used and z stays 0. A malformed number throws
            // FormatException.
            float[] xy = parts[1].Split(',').Select(v => float.Parse(v, CultureInfo.InvariantCulture)).ToArray();
            made.transform.position = new Vector3(xy[0], xy[1], 0);
        }
        return made;
    }

    static GameObject Controller<T>(string name) where T : Component
    {
        GameObject controller = Make(name);
        controller.AddComponent<T>();
        return controller;
    }

    static void Sprites(params string[] specs) { foreach (string spec in specs) Make(spec); }
    static void Sounds(params string[] names) { foreach (string name in names) Make(name).AddComponent<AudioSource>(); }
    static void Effects(params string[] names) { foreach (string name in names) Make(name).AddComponent<ParticleSystem>(); }
    static void Drags<T>(params string[] specs) where T : Component { foreach (string spec in specs) Make(spec).AddComponent<T>(); }

    static void Alpha(float alpha, params string[] names)
    {
        // Only alpha is really chosen here; red, green and blue are all set to 1, so any tint on
        // the sprite becomes white.
        foreach (string name in names) GameObject.Find(name).GetComponent<tk2dSprite>().color = new Color(1, 1, 1, alpha);
    }

    /// <summary>"name:message" sends the message on release; "name:press:release" sends one on each.</summary>
    static void Buttons(GameObject controller, params string[] specs)
    {
        foreach (string spec in specs)
        {
            string[] parts = spec.Split(':');
            var button = Make(parts[0]).AddComponent<tk2dButton>();
            button.targetObject = controller;
            button.ActionUp = parts.Length > 1 ? parts[parts.Length - 1] : null;
            // Only index 1 and the last part are read. Any parts between them in a longer spec are
            // skipped.
            button.ActionDown = parts.Length > 2 ? parts[1] : null;
        }
    }

    static string[] Numbered(string prefix, int from, int to)
    {
        // Both ends are inclusive: Numbered("Piece_", 1, 5) gives Piece_1 to Piece_5. If to equals
        // from - 1 the result is empty, and anything lower makes Enumerable.Range throw.
        return Enumerable.Range(from, to - from + 1).Select(i => prefix + i).ToArray();
    }
}
