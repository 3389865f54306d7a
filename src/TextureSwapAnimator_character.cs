/*
 * Loops the renderer's main texture through frames, choosing the frame from elapsed game time each
 * Update.
 */
using UnityEngine;

public class TextureSwapAnimator_character : MonoBehaviour
{

    public Texture2D[] frames;
    public float framesPerSecond;
    public TextureSwapAnimator_character() {
        framesPerSecond = 10.0f;
    }

    public void Update()
    {
        int index = (int)(Time.time * framesPerSecond);
        // E.g. 2.35 s at 10 fps gives 23; with 8 frames, 23 % 8 = 7.
        index = index % frames.Length;
        renderer.material.mainTexture = frames[index];
    }
}
