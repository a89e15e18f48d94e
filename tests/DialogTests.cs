/*
 * Checks that the dialog types its first sentence only after its box becomes active, one character
 * per typingSpeed interval, and that two overlapping textshowing calls still end on that same
 * sentence.
 */
using TMPro;
using UnityEngine;
using Xunit;

public class DialogTests : SceneTest
{
    [Fact]
    public void DialogTypesTheFirstSentenceOnceAndAgainOnTextshowing()
    {
        GameObject box = Obj("Dailogmanager", false);
        DailogManager dialog = box.AddComponent<DailogManager>();
        dialog.textDisplay = box.AddComponent<TextMeshProUGUI>();
        dialog.sentences = new[] { "Well done!", "Next step" };
        dialog.typingSpeed = 0.1f;
        Host.Run(0.5f);
        Assert.Equal("", dialog.textDisplay.text);

        box.SetActive(true);
        Host.Run(0.5f);
        string partway = dialog.textDisplay.text;
        // At 0.1 s per character, half a second covers about five of the ten characters, so the
        // text must be a non-empty proper prefix of the sentence.
        Assert.True(partway.Length > 0 && partway.Length < 10 && "Well done!".StartsWith(partway), partway);
        Host.Run(1f);
        Assert.Equal("Well done!", dialog.textDisplay.text);

        dialog.textshowing();
        Host.Run(0.3f);
        dialog.textshowing();
        Host.Run(1.2f);
        Assert.Equal("Well done!", dialog.textDisplay.text);
    }
}
