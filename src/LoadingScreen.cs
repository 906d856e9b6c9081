/*
 * Draws a loading bar from two stacked image-and-text layers whose colors are swapped, so the
 * label stays readable over both. It runs in edit mode too: there the serialized slider drives the
 * preview, while in play mode the progress comes from GameSettings.
 */
using UnityEngine;
using UnityEngine.UI;

[ExecuteInEditMode]
public class LoadingScreen : MonoBehaviour
{
    [SerializeField, Range(0f, 1f)]
    private float sceneProgress = 0f;

    private Image loadingImage, baseImage;
    private Text loadingText, baseText;

    [SerializeField, Range(16, 128)]
    private int fontSize = 32;
    [SerializeField]
    private Color[] colors =
        {
            Color.white,
            Color.black,
        };


    /// <summary>
    /// Looks up only references not already set, expecting child 1 to be the base image, its child
    /// 1 the fill image, and child 0 of each a Text.
    /// </summary>
    private void GetReferences()
    {
        if (!baseImage)
            baseImage = transform.GetChild(1).GetComponent<Image>();
        if (!baseText)
            baseText = baseImage.transform.GetChild(0).GetComponent<Text>();
        if (!loadingImage)
            loadingImage = baseImage.transform.GetChild(1).GetComponent<Image>();
        if (!loadingText)
            loadingText = loadingImage.transform.GetChild(0).GetComponent<Text>();
    }

    private void LateUpdate()
    {
        GetReferences();

        baseText.fontSize = loadingText.fontSize = fontSize;
        // Needs at least two colors, since indices 0 and 1 are both read.
        loadingImage.color = baseText.color = colors[0];
        loadingText.color = baseImage.color = colors[1];

        // Outside play mode the slider value is kept, so the bar can be previewed in the editor.
        sceneProgress = Application.isPlaying ? GameSettings.sceneProgress : sceneProgress;

        loadingText.text = baseText.text = "LOADING " + (Methods.Round(sceneProgress, 2) * 100) + "%";
        loadingImage.fillAmount = sceneProgress;
    }
}
