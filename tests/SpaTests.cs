/*
 * Checks the spa flow. SpaSaloonTreatment shows an intro and has tool buttons. TriggerFaceSoap
 * takes the face from soap through shower, towel, tweezers and mask to cucumbers. The next button
 * hands off to the dialog and the eyebrow screen. Face puts one TriggerFaceSoap on the face and
 * one on each of seven pimples, all sharing the same three soap layers. Tests drive contacts and
 * timed runs and assert on positions via Near, on active and enabled flags, and on the static
 * TriggerFaceSoap.count.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class SpaTests : SceneTest
{
    /// <summary>
    /// Pimples and PimpleTags pair by index: "pimpl (k)" carries tag "pimplek", and the first
    /// carries plain "pimple".
    /// </summary>
    static readonly string[] Pimples = { "pimpl", "pimpl (1)", "pimpl (2)", "pimpl (3)", "pimpl (4)", "pimpl (5)", "pimpl (6)" };
    static readonly string[] PimpleTags = { "pimple", "pimple1", "pimple2", "pimple3", "pimple4", "pimple5", "pimple6" };

    [Fact]
    public void SpaToolsComeInWithTheirGridAndStopItsPulse()
    {
        SpaSaloonTreatment spa = Add<SpaSaloonTreatment>("spa");
        spa.sidegrid = Obj("sidegrid", false);
        Add<Text>("Text");
        ParticleSystem burst = Add<ParticleSystem>("StarBurst2D");
        // Each entry gives a tool, the grid item that calls it, the tool's expected position 2 s
        // after the press, and the button handler.
        var tools = new (string tool, string grid, Vector3 at, System.Action press)[]
        {
            ("FAceGelToDrag", "grid_facewash", new Vector3(-0.24f, -3.46f, 0), spa.soaplayer),
            ("shower", "grid_shower", new Vector3(1.67f, -8.14f, 0), spa.shower),
            ("Towel", "grid_Towel", new Vector3(1.74f, -4.76f, 0), spa.Towel),
            ("Tuser", "grid_Tuser", new Vector3(0.53f, -3.38f, 0), spa.Tuser),
            ("caream", "grid_carem", new Vector3(2.32f, -3.845791f, 0), spa.carem),
        };
        foreach (var t in tools)
        {
            Obj(t.tool);
            // Each grid item pulses toward 1.2 in ping-pong so the test can show a press freezes
            // it.
            ScaleObj pulse = Add<ScaleObj>(t.grid);
            pulse.ScaleToPoint = 1.2f;
            pulse.SpeedOfScling = 1f;
            pulse.MySelectedType = ScaleObj.Looptypes.PingPong;
        }
        Obj("apply-mask-brush-pink");
        // After 3.05 s the intro text is off and the side grid is shown; 2 s later the face-wash
        // item sits in the top slot.
        Host.Run(3.05f);
        Assert.False(GameObject.Find("Text").GetComponent<Text>().enabled);
        Assert.True(spa.sidegrid.activeSelf);
        Host.Run(2f);
        Near(new Vector3(2.65f, 1.72f, 0), GameObject.Find("grid_facewash"));

        foreach (var t in tools)
        {
            // The burst is stopped first so that isPlaying proves this press restarted it.
            burst.Stop();
            t.press();
            Assert.True(burst.isPlaying, t.tool);
            GameObject grid = GameObject.Find(t.grid);
            Assert.False(grid.GetComponent<ScaleObj>().enabled);
            Assert.False(grid.GetComponent<iTween>().enabled);
            // The scale is captured after the press, so an unchanged value 2 s later shows the
            // pulse is frozen.
            Vector3 scale = grid.transform.localScale;
            Host.Run(2f);
            Near(t.at, GameObject.Find(t.tool));
            Assert.Equal(scale, grid.transform.localScale);
        }
        Near(new Vector3(2.27f, -1.64f, 0), GameObject.Find("apply-mask-brush-pink"));
    }

    /// <summary>
    /// The face with its soap layers, the tools, the grid items, the dirt and the seven pimples
    /// (each carrying the script under its own tag, collider off until the towel).
    /// </summary>
    static TriggerFaceSoap Face()
    {
        TriggerFaceSoap face = Side<TriggerFaceSoap>("face", "Untagged");
        face.SoapImg = Sprite("soap").gameObject;
        face.SoapImg1 = Sprite("soap (1)").gameObject;
        face.SoapImg2 = Sprite("soap (2)").gameObject;
        face.WAter = Add<ParticleSystem>("water");
        Objs("grid_facewash", "grid_shower", "grid_Towel", "grid_Tuser", "grid_carem", "caream", "cucumber", "cucumber (1)", "next-button");
        // The five tools get enabled colliders and disabled Animators, which later steps are
        // expected to enable.
        foreach (string tool in new[] { "FAceGelToDrag", "shower", "Towel", "Tuser", "apply-mask-brush-pink" }) Tool(tool).AddComponent<Animator>().enabled = false;
        Sprite("dirt1");
        Add<ParticleSystem>("WaterDrop_Particle").Play();
        Add<ParticleSystem>("VfxBrightStars");
        Add<Animator>("mask-layer").enabled = false;
        for (int i = 0; i < 7; i++)
        {
            TriggerFaceSoap pimple = Side<TriggerFaceSoap>(Pimples[i], PimpleTags[i]);
            // The pimples reuse the face's soap layers rather than their own.
            pimple.SoapImg = face.SoapImg;
            pimple.SoapImg1 = face.SoapImg1;
            pimple.SoapImg2 = face.SoapImg2;
            // Colliders stay off so that tweezers contacts do nothing until the towel step.
            pimple.GetComponent<BoxCollider2D>().enabled = false;
            pimple.gameObject.AddComponent<Animator>().enabled = false;
        }
        Host.Frame();
        return face;
    }

    [Fact]
    public void FaceTreatmentRunsFromSoapToCucumbers()
    {
        TriggerFaceSoap face = Face();
        // Five gel contacts bring the soap layer to full alpha.
        for (int i = 0; i < 5; i++) Host.Contact(Find("FAceGelToDrag"), face.gameObject);
        Assert.True(face.SoapImg.GetComponent<SpriteRenderer>().color.a >= 1f);
        Host.Run(2.1f);
        Assert.True(Find("FAceGelToDrag") == null);
        // The finished face-wash item moves aside, and the shower item takes its slot at (2.65,
        // 1.72).
        Near(new Vector3(5.67f, 1.72f, 0), Find("grid_facewash"));
        Near(new Vector3(2.65f, 1.72f, 0), Find("grid_shower"));

        // Five shower contacts are not enough; the sixth starts the water.
        for (int i = 0; i < 5; i++) Host.Contact(Find("shower"), face.gameObject);
        Host.Frame();
        Assert.False(face.WAter.isPlaying);
        Host.Contact(Find("shower"), face.gameObject);
        Host.Frame();
        Assert.True(face.WAter.isPlaying);
        Host.Run(2.1f);
        Near(new Vector3(2.65f, 1.72f, 0), Find("grid_Towel"));

        Host.Contact(Find("Towel"), face.gameObject);
        // The towel contact hides the dirt at once; the towel itself is gone 2.05 s later.
        Assert.False(Find("dirt1").GetComponent<SpriteRenderer>().enabled);
        Host.Run(2.05f);
        Assert.True(Find("Towel") == null);
        Host.Run(2f);
        Near(new Vector3(2.65f, 1.72f, 0), Find("grid_Tuser"));

        foreach (string pimple in Pimples)
        {
            // Each pimple's collider is on after the towel, and a tweezers contact starts its
            // Animator.
            Assert.True(Find(pimple).GetComponent<BoxCollider2D>().enabled);
            Host.Contact(Find("Tuser"), Find(pimple));
            Assert.True(Find(pimple).GetComponent<Animator>().enabled);
        }
        Host.Run(2.05f);
        // Once all seven are done, the cream item moves to its slot.
        Near(new Vector3(2.96f, 0.8395281f, 0), Find("grid_carem"));

        Host.Contact(Find("apply-mask-brush-pink"), face.gameObject);
        Assert.True(Find("mask-layer").GetComponent<Animator>().enabled);
        // These two runs total 11.05 s, after which the cucumbers and next button are in place.
        Host.Run(3.05f);
        Host.Run(8f);
        Near(new Vector3(0.81f, 1.01f, 0), Find("cucumber"));
        Near(new Vector3(-1.37f, 0.85f, 0), Find("cucumber (1)"));
        Near(new Vector3(-2.48f, -1.96f, 0), Find("next-button"));
    }

    [Fact]
    public void PimplesTakeTweezersOnlyAfterTheTowelAndOnlyOnce()
    {
        TriggerFaceSoap face = Face();
        // Before the towel, a tweezers contact leaves count at 7 and the Animator off.
        Host.Contact(Find("Tuser"), Find("pimpl (3)"));
        Assert.Equal(7, TriggerFaceSoap.count);
        Assert.False(Find("pimpl (3)").GetComponent<Animator>().enabled);

        Host.Contact(Find("Towel"), face.gameObject);
        Host.Run(2.05f);
        for (int i = 0; i < 6; i++) Host.Contact(Find("Tuser"), Find(Pimples[i]));
        // A second contact on an already treated pimple must not lower count below 1.
        Host.Contact(Find("Tuser"), Find(Pimples[0]));
        Assert.Equal(1, TriggerFaceSoap.count);
        Host.Run(2.05f);
        // With one pimple left, the cream item stays where it was created.
        Near(new Vector3(0, 0, 0), Find("grid_carem"));
    }

    [Fact]
    public void NextLeavesTheSpaForTheDialogAndLaterTheEyebrowStep()
    {
        SpaSaloonTreatment spa = Add<SpaSaloonTreatment>("spa controller");
        spa.sidegrid = Obj("sidegrid");
        Add<Text>("Text");
        Obj("grid_facewash");
        spa.spasaloon = Obj("spasaloon");
        spa.textmash = Obj("text", false);
        spa.Daiologmanager = Obj("Dailogmanager", false);
        spa.Eyebrowscene = Obj("Eyebrowscene", false);
        ParticleSystem stars = Add<ParticleSystem>("VfxStarsFourPointsColor");
        // nextobj plays the stars, hides the spa, and shows the text and the dialog at once.
        spa.nextobj();
        Assert.True(stars.isPlaying);
        Assert.False(spa.spasaloon.activeSelf);
        Assert.True(spa.textmash.activeSelf);
        Assert.True(spa.Daiologmanager.activeSelf);
        // The eyebrow screen appears between 5.9 s and 6.1 s after the press.
        Host.Run(5.9f);
        Assert.False(spa.Eyebrowscene.activeSelf);
        Host.Run(0.2f);
        Assert.True(spa.Eyebrowscene.activeSelf);
    }
}
