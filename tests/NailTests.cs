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
                Sprite("texture" + n + " (" + m + ")", 1f, false).gameObject.AddComponent<BoxCollider2D>();
                GameObject.Find("texture" + n + " (" + m + ")").AddComponent<nailart>().lockImages = new GameObject[0];
            }
        }
        return art;
    }

    static bool Shown(string name)
    {
        return GameObject.Find(name).GetComponent<SpriteRenderer>().enabled;
    }

    [Fact]
    public void SavedLevelsUnlockAndTextureSwatchesPaintOneNail()
    {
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
        Assert.True(locks[1].activeSelf);

        Host.Clear();
        ArtScene(out locks);
        Host.Frame();
        Assert.False(locks[1].activeSelf);
        Assert.True(locks[2].activeSelf);
    }
}
