/*
 * Checks the breathing text's scale over nine coroutine steps and the menu buttons' effects on
 * scene, music and quit flag, driving lifecycle calls by hand as the example does.
 */
using System.Linq;
using TMPro;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class JobTests
{
    [Fact]
    public void BreathingTextGrowsToScaleAndBack()
    {
        GameObject title = new GameObject();
        TMP_Text text = title.AddComponent<TMP_Text>();
        BreathingText breathing = title.AddComponent<BreathingText>();
        breathing.SendMessage("Start");
        Time.deltaTime = 0.25f;
        // Quarter-second steps are expected to move the scale by 0.025, up to 1.1 at the fifth
        // step and back to 1 at the ninth.
        float[] scales = { 1f, 1.025f, 1.05f, 1.075f, 1.1f, 1.075f, 1.05f, 1.025f, 1f };
        foreach (float scale in scales)
        {
            breathing.coroutines[0].MoveNext();
            Assert.Equal(scale, text.rectTransform.localScale.X, 4);
        }
    }

    [Fact]
    public void MenuButtonsLoadScenesStartMusicAndQuit()
    {
        GameObject menu = new GameObject();
        menu.AddComponent<MusicManager>().SendMessage("Awake");
        SceneManagement buttons = menu.AddComponent<SceneManagement>();
        buttons.TutorialMag = new anStemMusicMag { stems = new[] { new AudioClip(), new AudioClip() } };
        buttons.LoadMainMenu();
        Assert.Equal("MainMenu", SceneManager.loadedScene);
        buttons.LoadGame();
        Assert.Equal("Tutorial", SceneManager.loadedScene);
        // Playing sources' clips must match the stems in order, since sources are listed in the
        // order they were added.
        Assert.Equal(buttons.TutorialMag.stems, menu.components.OfType<AudioSource>().Where(source => source.isPlaying).Select(source => source.clip));
        buttons.QuitGame();
        Assert.True(Application.quitRequested);
    }
}
