using System.Collections.Generic;
using Billing;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class NailTests : SceneTest
{
    /// <summary>
    /// The nail-art scene: a slot "textureN (M)" for pattern N on nail M, five lock images, the
    /// "texture" button, the swatches and the germs.
    /// </summary>
    static nailart ArtScene(out GameObject[] locks)
    {
        tk2dButton textureButton = Add<tk2dButton>("texture");
        // The texture button starts disabled, so the check below proves that loading the saved
        // levels enabled it.
        textureButton.enabled = false;
        locks = new GameObject[5];
        for (int i = 0; i < 5; i++) locks[i] = Obj("lock" + (i + 1));
        nailart art = Add<nailart>("nail art");
        art.lockImages = locks;
        art.texture1 = Tool("texture1", false);
        art.texture2 = Tool("texture2", false);
        art.texture3 = Tool("texture3", false);
        art.texture4 = Tool("texture4", false);
        art.texture5 = Tool("texture5", false);
        art.germ1 = Obj("germs1");
        art.germ2 = Obj("germs2");
        art.germ3 = Obj("germs3");
        art.germ4 = Obj("germs4");
        art.germ5 = Obj("germs5");
        Sprite("Art-copy", 1f, false);
        for (int n = 1; n <= 5; n++)
        {
            for (int m = 1; m <= 5; m++)
            {
                // Each slot carries its own nailart with the same lock images, because contacts
                // are handled by the script on the slot that is touched.
                GameObject slot = Sprite("texture" + n + " (" + m + ")", 1f, false).gameObject;
                slot.AddComponent<BoxCollider2D>();
                slot.AddComponent<nailart>().lockImages = locks;
            }
        }
        return art;
    }

    [Fact]
    public void SavedLevelsUnlockAndTextureSwatchesPaintOneNail()
    {
        // "count1" = 2 hides locks 1 and 2 and leaves lock 3 onward shown.
        PlayerPrefs.SetInt("count1", 2);
        nailart art = ArtScene(out GameObject[] locks);
        Host.Frame();
        Assert.False(locks[0].activeSelf);
        Assert.False(locks[1].activeSelf);
        Assert.True(locks[2].activeSelf);
        Assert.True(GameObject.Find("texture").GetComponent<tk2dButton>().enabled);

        art.texturebtn();
        Assert.True(Shown("Art-copy"));
        Assert.True(art.texture3.activeSelf);
        Assert.False(art.germ3.activeSelf);

        // Pattern 1 is shown on nail 2 beforehand, so the test can prove that painting pattern 3
        // there hides it. Nail 1 stays untouched.
        GameObject.Find("texture1 (2)").GetComponent<SpriteRenderer>().enabled = true;
        Host.Contact(art.texture3, GameObject.Find("texture3 (2)"));
        Assert.True(Shown("texture3 (2)"));
        Assert.False(Shown("texture1 (2)"));
        Assert.False(Shown("texture3 (1)"));
    }

    [Fact]
    public void ASwatchOnAnotherPatternsSlotChangesNothing()
    {
        nailart art = ArtScene(out _);
        Host.Frame();
        art.texturebtn();
        // Pattern 3's swatch on pattern 1's or pattern 5's slots must paint nothing.
        Host.Contact(art.texture3, GameObject.Find("texture1 (2)"));
        Host.Contact(art.texture3, GameObject.Find("texture5 (4)"));
        for (int n = 1; n <= 5; n++)
        {
            Assert.False(Shown("texture" + n + " (2)"));
            Assert.False(Shown("texture" + n + " (4)"));
        }
    }

    [Fact]
    public void GermButtonShowsTheGermsAndAGermMarksOneRow()
    {
        germs controller = Add<germs>("germs");
        controller.texture1 = Obj("texture1");
        controller.texture2 = Obj("texture2");
        controller.texture3 = Obj("texture3");
        controller.texture4 = Obj("texture4");
        controller.texture5 = Obj("texture5");
        controller.germ1 = Tool("germs1", false);
        controller.germ2 = Tool("germs2", false);
        controller.germ3 = Tool("germs3", false);
        controller.germ4 = Tool("germs4", false);
        controller.germ5 = Tool("germs5", false);
        for (int n = 1; n <= 5; n++)
        {
            for (int m = 1; m <= 5; m++) Side<germs>("germs" + n + " (" + m + ")", "Untagged").gameObject.AddComponent<SpriteRenderer>().enabled = false;
        }
        // Germs2 is shown on nails 3 and 1. Marking nail 3 with germ4 must replace only that one
        // and leave nail 1 as it is.
        GameObject.Find("germs2 (3)").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("germs2 (1)").GetComponent<SpriteRenderer>().enabled = true;
        Host.Frame();

        controller.germbtn();
        Assert.True(controller.germ4.activeSelf);
        Assert.False(controller.texture4.activeSelf);

        Host.Contact(controller.germ4, GameObject.Find("germs4 (3)"));
        Assert.True(Shown("germs4 (3)"));
        Assert.False(Shown("germs2 (3)"));
        Assert.True(Shown("germs2 (1)"));
        Assert.False(Shown("germs4 (1)"));
    }

    [Fact]
    public void BuyingALevelUnlocksOneMoreOnlyWhenTheStoreAnswersPaid()
    {
        PlayerPrefs.SetInt("count1", 1);
        nailart art = ArtScene(out GameObject[] locks);
        Host.Frame();
        art.BuYLevels();
        Assert.Equal(1, PlayerPrefs.GetInt("count1"));

        // The store answers "not paid" unless this static is set, so the first call must leave the
        // count at 1. It is reset in finally so that later tests see the default.
        Store.AnswerPaid = true;
        try
        {
            art.BuYLevels();
        }
        finally
        {
            Store.AnswerPaid = false;
        }
        Assert.Equal(2, PlayerPrefs.GetInt("count1"));
        // The count goes from 1 to 2, but the lock images on screen stay as they are. Only a fresh
        // scene start, as below, hides lock 2.
        Assert.True(locks[1].activeSelf);

        Host.Clear();
        ArtScene(out locks);
        Host.Frame();
        Assert.False(locks[1].activeSelf);
        Assert.True(locks[2].activeSelf);
    }

    /// <summary>
    /// "Pink" is capitalised because the nail layers are named "Pinknail1" and so on. Brushes and
    /// groups use the lower-cased colour.
    /// </summary>
    static readonly string[] Colours = { "orange", "blue", "Pink", "green", "red" };

    /// <summary>
    /// The polish scene: for each colour a brush, a group of five nails (each nail carrying the
    /// script, its coloured layer hidden) and a brush button; the picker and the next button. The
    /// controller and every nail have the same fields.
    /// </summary>
    internal static nailscene PolishScene()
    {
        GameObject picker = Obj("nailpolish", false), next = Obj("next", false);
        GameObject[] brushes = new GameObject[5], groups = new GameObject[5];
        for (int c = 0; c < 5; c++)
        {
            brushes[c] = Tool(Colours[c].ToLowerInvariant() + "nailburash");
            groups[c] = Obj(Colours[c].ToLowerInvariant() + "nails");
        }
        // The first script is the controller and is the one returned. The rest sit on the 25 nail
        // layers.
        List<nailscene> scripts = new List<nailscene> { Add<nailscene>("nails") };
        for (int c = 0; c < 5; c++)
        {
            for (int n = 1; n <= 5; n++)
            {
                SpriteRenderer layer = Sprite(Colours[c] + "nail" + n, 1f, false);
                layer.transform.parent = groups[c].transform;
                layer.gameObject.AddComponent<BoxCollider2D>();
                scripts.Add(layer.gameObject.AddComponent<nailscene>());
            }
        }
        foreach (nailscene script in scripts)
        {
            script.nailpolish = picker;
            script.next = next;
            script.orangebrush = brushes[0]; script.bluebrush = brushes[1]; script.pinkbrush = brushes[2]; script.greenbrush = brushes[3]; script.redbrush = brushes[4];
            script.orangenails = groups[0]; script.bluenails = groups[1]; script.pinknails = groups[2]; script.greennails = groups[3]; script.rednails = groups[4];
        }
        // One frame lets Start run on the controller and on every nail before any button is
        // pressed.
        Host.Frame();
        return scripts[0];
    }

    [Fact]
    public void PolishBrushPaintsItsNailsAndFiveShowNext()
    {
        nailscene polish = PolishScene();
        GameObject orange = GameObject.Find("orangenail1");
        polish.orangebrushbtn();
        Host.Contact(polish.orangebrush, orange);
        polish.nailpolishbtn();
        Assert.True(polish.nailpolish.activeSelf);
        Assert.False(polish.greenbrush.activeSelf);
        polish.greenbrushbtn();
        Assert.True(polish.greenbrush.activeSelf);
        Assert.False(polish.nailpolish.activeSelf);
        Assert.True(polish.greennails.activeSelf);
        Assert.False(polish.orangenails.activeSelf || polish.rednails.activeSelf);

        // The orange nail painted above counts as well. One orange plus four green makes five, so
        // next appears on the fourth green stroke.
        for (int n = 1; n <= 4; n++)
        {
            Assert.False(polish.next.activeSelf);
            Host.Contact(polish.greenbrush, GameObject.Find("greennail" + n));
            Assert.True(Shown("greennail" + n));
            // While counting, a painted nail's collider is off so it cannot be counted twice. The
            // fourth is not checked because the fifth paint turns every collider back on, as the
            // lines below show.
            if (n < 4) Assert.False(GameObject.Find("greennail" + n).GetComponent<BoxCollider2D>().enabled);
        }
        Assert.True(polish.next.activeSelf);
        Assert.True(orange.GetComponent<BoxCollider2D>().enabled);
        for (int n = 1; n <= 4; n++) Assert.True(GameObject.Find("greennail" + n).GetComponent<BoxCollider2D>().enabled);

        AsksForAnAdAndLoads("Level Selection", polish.nextbtn);
    }

    [Fact]
    public void APaintedNailOrAnotherColoursBrushDoesNotCount()
    {
        nailscene polish = PolishScene();
        polish.pinkbrushbtn();
        // pinkbrushbtn leaves only the pink brush shown, so the red brush is switched on by hand
        // to touch a pink nail.
        polish.redbrush.SetActive(true);
        for (int n = 1; n <= 4; n++) Host.Contact(polish.pinkbrush, GameObject.Find("Pinknail" + n));
        // Repainting Pinknail1 and touching Pinknail5 with the red brush must both leave the count
        // at four.
        Host.Contact(polish.pinkbrush, GameObject.Find("Pinknail1"));
        Host.Contact(polish.redbrush, GameObject.Find("Pinknail5"));
        Assert.False(Shown("Pinknail5"));
        Assert.False(polish.next.activeSelf);
        Host.Contact(polish.pinkbrush, GameObject.Find("Pinknail5"));
        Assert.True(polish.next.activeSelf);
    }
}
