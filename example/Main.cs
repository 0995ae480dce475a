/*
 * Steps the title's breathing coroutine nine frames at a quarter second each, printing the text's
 * x scale, then presses the menu buttons and prints how many audio sources are playing.
 */
#:project ../Game.csproj
// Plays Unity's part: makes the scene's objects, sends Awake and Start, steps the frames.
using TMPro;
using UnityEngine;

GameObject title = new GameObject();
TMP_Text text = title.AddComponent<TMP_Text>();
BreathingText breathing = title.AddComponent<BreathingText>();
breathing.SendMessage("Start");
Time.deltaTime = 0.25f;
for (int frame = 0; frame < 9; frame++)
{
    breathing.coroutines[0].MoveNext();
    Debug.Log(text.rectTransform.localScale.X);
}

GameObject menu = new GameObject();
// Awake is sent by hand because AddComponent here calls no lifecycle methods.
menu.AddComponent<MusicManager>().SendMessage("Awake");
SceneManagement buttons = menu.AddComponent<SceneManagement>();
buttons.TutorialMag = new anStemMusicMag { stems = new[] { new AudioClip(), new AudioClip() } };
buttons.LoadMainMenu();
buttons.LoadGame();
Debug.Log($"{menu.components.OfType<AudioSource>().Count(source => source.isPlaying)} stems playing");
buttons.QuitGame();
