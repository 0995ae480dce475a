/*
 * Scales a text element up to breathingScale times its starting size and back again, forever, in a
 * coroutine started once from Start.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class BreathingText : MonoBehaviour
{
    public TMP_Text textComponent;
    public float breathingSpeed = 1.0f;
    public float breathingScale = 1.1f;

    private Vector3 initialScale;

    void Start()
    {
        // Falls back to a text component on the same object when none is assigned.
        if (textComponent == null)
        {
            textComponent = GetComponent<TMP_Text>();
        }

        // Recorded once so every cycle lerps from the same base instead of compounding.
        initialScale = textComponent.rectTransform.localScale;
        StartCoroutine(BreathingEffect());
    }

    private IEnumerator BreathingEffect()
    {
        while (true)
        {
            float elapsedTime = 0;
            while (elapsedTime < breathingSpeed)
            {
                // With breathingSpeed 1 and breathingScale 1.1, half a second in gives 1.05 times
                // the base scale.
                textComponent.rectTransform.localScale = Vector3.Lerp(initialScale, initialScale * breathingScale, elapsedTime / breathingSpeed);
                elapsedTime += Time.deltaTime;
                yield return null;
            }

            elapsedTime = 0;
            while (elapsedTime < breathingSpeed)
            {
                textComponent.rectTransform.localScale = Vector3.Lerp(initialScale * breathingScale, initialScale, elapsedTime / breathingSpeed);
                elapsedTime += Time.deltaTime;
                yield return null;
            }
        }
    }
}
