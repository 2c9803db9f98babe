/*
 * Holds state shared across scenes as a lazily built singleton that is a plain class, not a Unity
 * component, so it lasts for the whole run rather than one scene. Scene scripts write and poll its
 * public fields: Drag2 sets paint and plant flags and the saved drag position, Restaurant_fix2
 * waits on the seven restaurant flags, and BgSoundScript drives the ad timer. Fields keep their
 * values until some script writes them.
 */
using UnityEngine;

public class GameManager {


    /// <summary>
    /// Set on the first read of Instance and never replaced, so every script shares one object.
    /// </summary>
    private static GameManager instance;
    //FOR DROP DOWN
    public bool check;
    public bool b_s1_draged;
    public bool b_s2_draged;
    public bool b_s3_draged;
    public bool b_s4_draged;
    public bool b_s5_draged;

    //FOR CONE
    public bool b_plat1_enable;
    public bool b_glases_done;
    public bool b_plat2_enable;
    public bool b_plat3_enable;
    public bool b_plat4_enable;

    //FOR TABLE
    public Vector3 is_old_position;

    //FOR IMPASTER
    public bool b_is_tf;
    public float f_is_scaling;
    public bool b_to_active;
    public bool b_cap_scrol_active;

    public bool b_cap_chef_female;
    public bool b_uper_chef_female;
    public bool b_bow_chef_female;
    public bool b_lower_chef_female;
    public bool b_prop_chef_female;

    public bool b_cap_chef_male;
    public bool b_Mustache_chef_male;
    public bool b_bow_chef_male;
    public bool b_lower_chef_male;
    public bool b_prop_chef_male;

    //FOR ROOM FIX





    public bool b_is_shower_start;
    public bool b_is_shower1_start;
    public bool b_is_shower2_start;
    public bool b_is_shower3_start;
    public bool b_is_shower4_start;
    public bool b_is_clicked_R;
    public bool b_is_clicked_A;
    public bool b_is_clicked_N;
    public bool b_cracked_1;
    public bool b_cracked_2;
    public bool b_cracked_3;
    public bool b_cracked_4;
    public bool b_cracked_5;
    public bool b_cracked_6;
    public bool b_cracked_7;
    public bool b_purple_paint;
    public bool b_blue_paint;
    public bool b_green_paint;
    public bool b_dark_paint;
    public bool b_purple_paint1;
    public bool b_blue_paint1;
    public bool b_green_paint1;
    public bool b_dark_paint1;
    public bool b_plant_l;
    public bool b_plant_r;
    public bool b_shower;
    // combile colorpaintform game
    public int i_cap;
    public int i_body;
    public int i_lower;
    public int i_prop;
    public int i_bow;

    // for restaurant_fix
    public bool b_fram;
    public bool b_flower;
    public bool b_chair;
    public bool b_clock;
    public bool b_glass;
    public bool b_globe;
    public bool b_plant;

	
	/// <summary>
	/// BgSoundScript counts TimerObject down from 60 seconds while isAdReady is false, then resets
	/// it to 60 and sets isAdReady.
	/// </summary>
	public bool isAdReady = false;
	public float TimerObject = 60.0f;

    /// <summary>
    /// The constructor is private, so Instance is the only way to get an object.
    /// </summary>
    private GameManager()
    {

    }

    public static GameManager Instance
    {
        get
        {
            if (instance == null)
            {
                instance = new GameManager();
            }
            return instance;
        }
    }

}
