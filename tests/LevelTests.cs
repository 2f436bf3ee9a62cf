using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;
using static Scenes;

public class LevelTests : SceneTest
{
    public LevelTests()
    {
        Level();
        // One frame of 0.1 s runs every Start and then every Update. In that Update the clock's 0
        // seconds drop to -0.1, so minute goes from 2 to 1 and seconde becomes 59.9.
        Run(0.1f);
    }

    static void Touch(string a, string b) => Engine.Contact(Obj(a), Obj(b));

    static void Press(KeyCode key)
    {
        Engine.Press(key);
        Run(0.1f);
    }

    static void Fire()
    {
        Engine.Press("Fire1");
        Run(0.1f);
    }

    [Theory]
    [InlineData(KeyCode.Escape)]
    [InlineData(KeyCode.P)]
    public void AKeyPausesAndResumes(KeyCode key)
    {
        Press(key);
        Assert.Equal(0, Time.timeScale);
        Assert.True(Cursor.visible);
        Assert.Equal(CursorLockMode.None, Cursor.lockState);
        Assert.True(Plays("global_pause", "global_pause_activate"));
        // The shot is expected to make nothing while the game is paused.
        Fire();
        Assert.Null(Obj("shoot_collider_1(Clone)"));
        Assert.Null(Obj("shoot_visual_1(Clone)"));

        Press(key);
        Assert.Equal(1, Time.timeScale);
        Assert.False(Cursor.visible);
        Assert.Equal(CursorLockMode.Locked, Cursor.lockState);
        Assert.True(Plays("global_pause", "global_pause_disable"));
        // The ui sound is expected once for the pause and once for the resume.
        Assert.Equal(2, Logged("ui_sound sounds"));
    }

    [Fact]
    public void ThePauseButtonPausesAndThePauseMenuResumesOrLeaves()
    {
        Find<pause_fin>().activePause();
        Run(0.1f);
        Assert.Equal(0, Time.timeScale);
        Find<pause_controller>().resumeGame();
        Run(0.1f);
        Assert.Equal(1, Time.timeScale);

        Find<pause_fin>().activePause();
        Run(0.1f);
        Find<pause_controller>().changeToScene(2);
        Assert.Equal("2", SceneManager.sceneAsked);
        Assert.Equal(0, PauseGame.active_pause);
    }

    [Fact]
    public void Fire1ShootsBothShotsFromTheSpawner()
    {
        // These statics are set to other values and the scene is rebuilt, so the asserts below
        // show that the level's start puts them back.
        shoot_collider.shoot_compt = 5;
        shoot_collider.autorisation = 1;
        shoot_visual.autorisation_2 = 1;
        Engine.NewScene();
        Level();
        Run(0.1f);

        Fire();
        Transform spowner = Obj("gun_spowner").transform;
        GameObject hit = Obj("shoot_collider_1(Clone)");
        Assert.Equal(spowner.position, hit.transform.position);
        // The expected velocity is a force of 2500 along the spawner's up through one AddForce
        // step of 0.02 s, that is 50 along up. Turned 90° about x, up points along z, so the
        // velocity is about (0, 0, 50).
        Assert.Equal(spowner.up * 2500 * 0.02f, hit.GetComponent<Rigidbody>().velocity);
        Assert.Equal(1, shoot_collider.shoot_compt);
        Assert.Equal(spowner.up * 2500 * 0.02f, Obj("shoot_visual_1(Clone)").GetComponent<Rigidbody>().velocity);
        Assert.Equal(1, Logged("gun_sound sounds"));
        Assert.True(Plays("gun", "gun"));

        Touch("shoot_collider_1(Clone)", "monstre_1");
        Touch("shoot_visual_1(Clone)", "monstre_1");
        // The visual shot is gone at once because Contact runs the destroys already due. The
        // collider shot is expected to last one more frame and be gone after the second.
        Assert.Null(Obj("shoot_visual_1(Clone)"));
        Run(0.1f);
        Assert.NotNull(Obj("shoot_collider_1(Clone)"));
        Run(0.1f);
        Assert.Null(Obj("shoot_collider_1(Clone)"));
    }

    [Fact]
    public void ASecondShotWithinTheCooldownFiresNothing()
    {
        Fire();
        Fire();
        Assert.Equal(1, Logged("shoot_collider_1(Clone) made"));
        Assert.Equal(1, Logged("shoot_visual_1(Clone) made"));
        Run(0.3f);
        Fire();
        Assert.Equal(2, Logged("shoot_collider_1(Clone) made"));
        Assert.Equal(2, Logged("shoot_visual_1(Clone) made"));
        Assert.Equal(2, shoot_collider.shoot_compt);
    }

    [Fact]
    public void AShotMonsterFallsLightsUpAndRespawns()
    {
        ShootAllMonsters();
        Run(0.1f);
        AssertMonsters("tombe", "hit");
        // After the hit, 6.9 s still shows the fall and 7.1 s shows the respawn clip, so the
        // respawn is expected to come between those two times.
        Run(6.8f);
        AssertMonsters("tombe", "hit");
        Run(0.2f);
        AssertMonsters("monstre_spown_", "normal");
        Run(1.4f);
        AssertMonsters("monstre_", "normal");
    }

    [Fact]
    public void AMonsterShotAgainWhileDownOrRisingFallsAndRespawnsOnlyAfterTheLastHit()
    {
        ShootAllMonsters();
        Run(3);
        ShootAllMonsters();
        // The second hit, 3 s after the first, is expected to restart the wait, so 6.9 s after it
        // the monsters are still down.
        Run(6.9f);
        AssertMonsters("tombe", "hit");
        Run(0.2f);
        AssertMonsters("monstre_spown_", "normal");
        ShootAllMonsters();
        Run(2);
        AssertMonsters("tombe", "hit");
        Run(20);
        AssertMonsters("monstre_", "normal");
        // Eight respawn clips are expected: four after the first respawn and four more at the end.
        Assert.Equal(8, Logged("plays monstre_spown_"));
    }

    static void ShootAllMonsters()
    {
        Fire();
        for (int n = 1; n <= 4; n++)
        {
            Touch("shoot_collider_1(Clone)", "monstre_" + n);
        }
    }

    // Each monster plays the clip, with its number where the clip name ends with '_', and its light shows that material.
    static void AssertMonsters(string clip, string material)
    {
        for (int n = 1; n <= 4; n++)
        {
            Assert.True(Plays("monstre_" + n, clip.EndsWith("_") ? clip + n : clip));
            Assert.Equal(material, Obj("monstre_light_" + n).GetComponent<Renderer>().sharedMaterial.name);
        }
    }

    [Theory]
    [InlineData("monstre_1")]
    [InlineData("hard_core_collision")]
    public void TouchingAMonsterOrTheHardCoreWallEndsTheRound(string wall)
    {
        Touch("collision_player", wall);
        Assert.Equal(-1, count_down_2.minute);
        AssertRoundEnded();
    }

    [Fact]
    public void TheRoundEndsWhenTwoMinutesAreUp()
    {
        // The constructor's frame has already taken minute from 2 to 1.
        Assert.Equal(1, count_down_2.minute);
        Run(60);
        Assert.Equal(0, count_down_2.minute);
        // Run(60) ends near seconde -0.1 and rolls to 59.9 with minute 0. After 59.8 s more, about
        // 0.1 s is left, so the round is not over yet.
        Run(59.8f);
        Assert.Equal(0, count_down_2.minute);
        Assert.Equal(0, minute_script.secondeZero);
        // Two more frames push seconde below zero, and minute drops to -1.
        Run(0.2f);
        Assert.Equal(-1, count_down_2.minute);
        AssertRoundEnded();
    }

    static void AssertRoundEnded()
    {
        Run(0.1f);
        Assert.Equal(1, minute_script.secondeZero);
        Assert.True(Plays("apparition_score", "score_tableau"));
        Assert.True(Plays("cristal", "hide_box_collider"));
        Fire();
        Assert.NotNull(Obj("shoot_collider_1(Clone)"));
        Assert.Equal(0, shoot_collider.shoot_compt);
    }

    [Fact]
    public void WhilePausedTheClockAndTheTimersStop()
    {
        Fire();
        Touch("shoot_collider_1(Clone)", "monstre_1");
        Press(KeyCode.Escape);
        // With timeScale 0, each of these 2000 frames adds no time, so nothing that is due can
        // fire.
        Run(200);
        Assert.Equal(1, count_down_2.minute);
        Assert.True(Plays("monstre_1", "tombe"));
        Press(KeyCode.Escape);
        // Seven seconds of running time after the resume are expected to be enough for the respawn
        // that was pending at the pause.
        Run(7);
        Assert.True(Plays("monstre_1", "monstre_spown_1"));
    }

    [Fact]
    public void PickingACrystalCountsItBurstsItAndMakesANewOne()
    {
        Run(1);
        Touch("collision_player", "cristal");
        Assert.Equal(1, cristal_compt_script.nombreDeCristal);
        Assert.Null(Obj("cristal"));
        Run(0.1f);
        Assert.Equal(1, Logged("cristal_sound sounds"));
        // The spawn points sit at x = 10 × point for points 1 to 8, so every new crystal is
        // expected at one of these x values.
        Assert.Contains(Obj("cristal(Clone)").transform.position.x, new float[] { 10, 20, 30, 40, 50, 60, 70, 80 });
        Run(0.5f);
        for (int piece = 1; piece <= 7; piece++)
        {
            Assert.False(Plays("c_a_" + piece + "(Clone)", "enlever_box_collider"));
        }
        Run(0.1f);
        for (int piece = 1; piece <= 7; piece++)
        {
            Assert.True(Plays("c_a_" + piece + "(Clone)", "enlever_box_collider"));
        }
        Run(14.4f);
        Assert.Equal(7, Logged("(Clone) plays enlever_box_collider"));
        Assert.Equal(1, Logged("destroyed"));
        Run(0.1f);
        Assert.Equal(8, Logged("destroyed"));
    }

    [Fact]
    public void PiecesMadeInTheLevelsFirstSecondLiveOn()
    {
        // The crystal is taken here at 0.1 s of game time, and only the seven "made" lines are
        // expected for its pieces, with no clip and no destroy for them.
        Touch("collision_player", "cristal");
        Run(20);
        Assert.Equal(7, Logged("c_a_"));
    }

    [Fact]
    public void ANewCrystalNeverAppearsWhereTheLastWasTaken()
    {
        Random.InitState(3);
        Touch("collision_player", "cristal");
        for (int pickup = 0; pickup < 40; pickup++)
        {
            Run(0.5f);
            GameObject cristal = Obj("cristal(Clone)");
            Engine.Contact(Obj("collision_player"), cristal);
            Run(0.5f);
            Assert.NotEqual(cristal.transform.position.x, Obj("cristal(Clone)").transform.position.x);
        }
    }

    [Fact]
    public void TheTeleporterMovesThePlayerOncePerTouch()
    {
        Touch("collision_player", "teleporter_1");
        Assert.Equal(1, Logged("portal_sound sounds"));
        Run(0.1f);
        Transform player = Obj("collision_player").transform;
        Assert.Equal(Obj("teleport_target").transform.position, player.position);
        // The player is moved back by hand, and the next frame is expected to leave it there,
        // which shows one move per touch.
        player.position = new Vector3(0, 0, 0);
        Run(0.1f);
        Assert.Equal(new Vector3(0, 0, 0), player.position);
    }

    [Fact]
    public void ContactsWithAnythingButTheirOwnDoNothing()
    {
        foreach (string target in new[] { "monstre_1", "cristal", "teleporter_1", "hard_core_collision" })
        {
            // The gun is in the scene but has none of the roles these targets react to, so each
            // contact is expected to change nothing over the next 8 s.
            Touch("gun", target);
        }
        Run(8);
        Assert.Equal(0, Logged("monstre_1 plays"));
        Assert.Equal(1, count_down_2.minute);
        Assert.NotNull(Obj("cristal"));
        Assert.Equal(0, cristal_compt_script.nombreDeCristal);
        Assert.Equal(0, Logged("portal_sound"));
    }
}
