/*
 * Drives the main menu scripts through their click handlers. It checks the results by which object
 * is playing which animation clip, how many log lines hold a text, and static counters on the
 * scripts. Each case starts from the menu scene run for half a second, calls one handler, runs
 * time on, then asserts. AssertMenuCleared holds the checks shared by the play, how-to-play and
 * credits cases.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;
using static Scenes;

public class MenuTests : SceneTest
{
    public MenuTests()
    {
        MainMenu();
        // Lets the opening fade start, so every case begins with fade_out_in already playing
        // fade_in.
        Run(0.5f);
    }

    [Fact]
    public void ClickToContinueClearsTheTitleAndShowsTheMenu()
    {
        (string name, string clip)[] moves =
        {
            ("disable_clic_to_continue", "disable_clic_to_continue"), ("disable_texte_clic", "disable_texte_clic"),
            ("disable_title", "disable_title"), ("disable_title_bg", "disable_title_bg"),
            ("enable_credit", "enable_credit"), ("enable_game_title", "enable_game_title"),
            ("enable_play", "enable_play"), ("enable_play_text", "enable_play_text"),
            ("enable_main_menu", "enable_play"), ("enable_main_menu_text", "enable_play_text"),
        };
        Assert.True(Plays("fade_out_in", "fade_in"));
        // Before any click, exactly one logged line holds " plays ".
        Assert.Equal(1, Logged(" plays "));

        Find<clic_to_continue>().clicOnClicToContinue();
        Run(0.5f);
        Assert.Equal(1, Logged("ui_sound sounds"));
        Assert.True(Plays("fade_out_in", "fade_out_in"));
        // Two objects play clips named after other objects: enable_main_menu runs enable_play and
        // enable_main_menu_text runs enable_play_text.
        Assert.All(moves, move => Assert.True(Plays(move.name, move.clip)));
        // The flag is still 1 half a second after the click and is back to 0 by 1.2 s.
        Assert.Equal(1, clic_to_continue.clicToContinue);
        Run(0.7f);
        Assert.Equal(0, clic_to_continue.clicToContinue);
    }

    [Fact]
    public void PlayShowsTheModesAndClearsTheMenu()
    {
        Find<play>().clicOnPlay();
        Run(0.5f);
        AssertMenuCleared();
        Assert.True(Plays("enable_all_button_mode", "enable_all_button_mode"));
        Assert.True(Plays("enable_all_button_mode_texte", "enable_all_button_mode_texte"));
        Assert.True(Plays("enable_mode_title", "enable_mode_title"));
        Assert.Equal(1, play.playInt);
        Run(0.7f);
        Assert.Equal(0, play.playInt);
    }

    [Fact]
    public void HowToPlayShowsItsPanelAndNoModes()
    {
        Find<enable_HTP>().enableHTP();
        Run(0.5f);
        Assert.True(Plays("enable_HTP_2", "enable_HTP"));
        AssertMenuCleared();
        Assert.Equal(0, Logged("enable_all_button_mode"));
        Assert.Equal(0, Logged("enable_mode_title"));
    }

    [Fact]
    public void CreditsShowTheSecondPanel()
    {
        Find<enable_credit_2_1>().enableCREDIT();
        Run(0.5f);
        Assert.True(Plays("enable_credit_2_2", "enable_credit_2"));
        AssertMenuCleared();
    }

    [Fact]
    public void ScenesAreAskedForAndTheGameQuits()
    {
        Find<load_level>().changeToScene(2);
        // The scene index passed in is recorded as its text, "2".
        Assert.Equal("2", SceneManager.sceneAsked);
        Find<load_level>().quitGame();
        Assert.True(Application.quitAsked);

        new GameObject("end").AddComponent<load_main_menu>();
        // The menu scene must not be requested by 8.9 s, but must be by 9.1 s.
        Run(8.9f);
        Assert.Equal(0, Logged("scene/MAIN_MENU"));
        Run(0.2f);
        Assert.Equal("scene/MAIN_MENU", SceneManager.sceneAsked);
    }

    static void AssertMenuCleared()
    {
        // Each title element that was shown now plays its disable clip, and the explanation frame
        // is shown.
        Assert.True(Plays("enable_credit", "disable_credit"));
        Assert.True(Plays("enable_game_title", "disable_game_title"));
        Assert.True(Plays("enable_play", "disable_play"));
        Assert.True(Plays("enable_play_text", "disable_play_text"));
        Assert.True(Plays("enable_cadre_explication", "enable_cadre_explication"));
    }
}
