/*
 * Fades a full-screen black image in and out. StartScreenGradient blocks raycasts and sets a flag
 * for Consts.ScreenDoFadeTime seconds, and while the flag is set Update raises the alpha by 3 per
 * second. EndScreenGradient stops blocking and lowers the alpha the same way. After each wait the
 * alpha counter resets, but the image keeps its last colour.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class UI_ScreenGradient : MonoSingleton<UI_ScreenGradient>
{
    public Image imgBlack;

    private bool isBlacking = false;
    private bool isWhiting = false;
    /// <summary>
    /// Each direction has its own counter, reset after its coroutine, so the next fade starts again
    /// from 0 or from 1.
    /// </summary>
    private float colorAlpha_Black = 0f;
    private float colorAlpha_White = 1f;

    private void Update()
    {
        if (isBlacking == true)
        {
            if (colorAlpha_Black <= 1f)
            {
                // The bound is checked before adding, so the last step can carry alpha slightly
                // past 1; at 3 per second a full fade takes about a third of a second.
                colorAlpha_Black += 3f * Time.deltaTime;
                imgBlack.GetComponent<Image>().color = new Color(0f, 0f, 0f, colorAlpha_Black);
            }
        }

        if (isWhiting == true)
        {
            if (colorAlpha_White >= 0f)
            {
                colorAlpha_White -= 3f * Time.deltaTime;
                imgBlack.GetComponent<Image>().color = new Color(0f, 0f, 0f, colorAlpha_White);
            }
        }
    }

    public void StartScreenGradient()
    {
        // Catching raycasts keeps clicks from reaching UI beneath the image while the screen
        // darkens.
        imgBlack.raycastTarget = true;
        StartCoroutine(IEStartScreenGradient());
    }

    IEnumerator IEStartScreenGradient()
    {
        isBlacking = true;
        yield return new WaitForSeconds(Consts.ScreenDoFadeTime);
        isBlacking = false;
        colorAlpha_Black = 0f;
    }

    public void EndScreenGradient()
    {
        imgBlack.raycastTarget = false;
        StartCoroutine(IEEndScreenGradient());
    }

    IEnumerator IEEndScreenGradient()
    {
        isWhiting = true;
        yield return new WaitForSeconds(Consts.ScreenDoFadeTime);
        isWhiting = false;
        colorAlpha_White = 1f;
    }
}
