// The host's part that Unity's scenes play: builds the objects of the main menu and of the level with
// the real scripts of src/ on them, one object a script, named after it, each public field set to the
// object or prefab it names. Scenes themselves are art and not written here.
using UnityEngine;

public static class Scenes
{
    public static void MainMenu()
    {
        AudioSource uiSound = Sound("ui_sound");
        Add<fade_out_in>();
        Add<clic_to_continue>().uiSound = uiSound;
        Add<disable_clic_to_continue>();
        Add<disable_texte_clic>();
        Add<disable_title>();
        Add<disable_title_bg>();
        Add<enable_credit>();
        Add<enable_game_title>();
        Add<enable_play>();
        Add<enable_play_text>();
        Add<enable_main_menu>();
        Add<enable_main_menu_text>();
        Add<play>();
        Add<enable_all_button_mode>();
        Add<enable_all_button_mode_texte>();
        Add<enable_mode_title>();
        Add<enable_cadre_explication>();
        Add<enable_HTP>();
        Add<enable_HTP_2>();
        Add<enable_credit_2_1>();
        Add<enable_credit_2_2>();
        Add<load_level>();
    }

    public static void Level()
    {
        AudioSource uiSound = Sound("ui_sound");
        Add<shoot_compt_to_0>();
        Add<nombreDeCristal_to_0>();
        Add<destroy_check_player>();
        Add<count_down_2>();
        Add<minute_script>();
        Add<apparition_score>();
        Add<PauseGame>().uiSound = uiSound;
        Add<global_pause>();
        Add<pause_fin>().uiSound = uiSound;
        Add<pause_controller>();

        // The player, and where the teleporter sends it.
        Transform target = new GameObject("teleport_target").transform;
        target.position = new Vector3(50, 0, 50);
        Add<teleport_player>("collision_player").target = target;
        Add<teleporter_1>().portalSound = Sound("portal_sound");
        Add<hard_core_collision>();

        // The gun and its two shots, fired from one spawner turned to point ahead.
        Add<gun_animation>("gun");
        Transform spowner = new GameObject("gun_spowner").transform;
        spowner.position = new Vector3(0, 1, 0);
        spowner.rotation = Quaternion.AngleAxis(90, new Vector3(1, 0, 0));
        shoot_collider hit = Add<shoot_collider>();
        hit.shoot_collider_1 = Prefab<shoot_collider_destroy>("shoot_collider_1");
        hit.spowner = spowner;
        shoot_visual visible = Add<shoot_visual>();
        visible.shoot_visual_1 = Prefab<shoot_visual_destroy>("shoot_visual_1");
        visible.spowner = spowner;
        visible.gunSound = Sound("gun_sound");

        Add<monstre_1>();
        Light<monstre_light_1>();
        Add<monstre_2>();
        Light<monstre_light_2>();
        Add<monstre_3>();
        Light<monstre_light_3>();
        Add<monstre_4>();
        Light<monstre_light_4>();

        // The first crystal, the eight points where the next ones appear, and the burst of pieces.
        Add<collision_cristal>("cristal");
        Rigidbody cristal = Prefab<collision_cristal>("cristal");
        Spowner<spowner_1>(cristal, 1);
        Spowner<spowner_2>(cristal, 2);
        Spowner<spowner_3>(cristal, 3);
        Spowner<spowner_4>(cristal, 4);
        Spowner<spowner_6>(cristal, 5);
        Spowner<spowner_7>(cristal, 6);
        Spowner<spowner_8>(cristal, 7);
        Spowner<spowner_9>(cristal, 8);
        crista_spown_player burst = Add<crista_spown_player>();
        burst.cristalSound = Sound("cristal_sound");
        burst.spowner_cristal_player = burst.transform;
        for (int piece = 1; piece <= 7; piece++)
        {
            Set(burst, "c_a_" + piece, Prefab<cristal_destroy>("c_a_" + piece));
        }
    }

    /// <summary>
    /// The script of that type on the object named after it.
    /// </summary>
    public static T Find<T>() where T : Component => GameObject.Find(typeof(T).Name).GetComponent<T>();

    /// <summary>
    /// Runs frames of a tenth of a second for that many seconds.
    /// </summary>
    public static void Run(float seconds)
    {
        for (int frame = 0; frame < System.Math.Round(seconds * 10); frame++)
        {
            Engine.Frame(0.1f);
        }
    }

    static T Add<T>(string name = null) where T : MonoBehaviour, new()
    {
        GameObject obj = new GameObject(name ?? typeof(T).Name);
        obj.AddComponent<Animation>();
        return obj.AddComponent<T>();
    }

    static AudioSource Sound(string name) => new GameObject(name).AddComponent<AudioSource>();

    static Rigidbody Prefab<T>(string name) where T : MonoBehaviour, new()
    {
        GameObject prefab = Engine.Prefab(name);
        prefab.AddComponent<Animation>();
        prefab.AddComponent<T>();
        return prefab.AddComponent<Rigidbody>();
    }

    static void Light<T>() where T : MonoBehaviour, new()
    {
        T light = Add<T>();
        light.gameObject.AddComponent<Renderer>();
        Set(light, "material", new[] { new Material { name = "normal" }, new Material { name = "hit" } });
    }

    static void Spowner<T>(Rigidbody cristal, int point) where T : MonoBehaviour, new()
    {
        T spowner = Add<T>();
        spowner.transform.position = new Vector3(10 * point, 0, 0);
        Set(spowner, "cristal", cristal);
        Set(spowner, "spowner", spowner.transform);
    }

    // Sets a script's public field by its name, as Unity's inspector does.
    static void Set(MonoBehaviour script, string field, object value)
    {
        script.GetType().GetField(field).SetValue(script, value);
    }
}
