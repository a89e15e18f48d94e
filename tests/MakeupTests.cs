/*
 * Drives each make-up step of the salon scene end to end. Builders create the colour grids, tools
 * and face sprites that a step's script expects, wire them into the script on both face sides, and
 * hand back the right side as the menu to press. Each test presses the icon and colour buttons,
 * runs time so items slide into place, and touches the tool to the face sides. It then checks
 * which sprites changed and that the step's group closes while the next one opens.
 */
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class MakeupTests : SceneTest
{
    /// <summary>
    /// A make-up step with two sides: the right and left face colliders carrying its script, the
    /// tool brought to the face, and the step group that comes next.
    /// </summary>
    sealed class Step
    {
        /// <summary>
        /// group is the step's own scene, which the tests expect to be switched off at the end;
        /// next starts inactive and must be switched on only after both sides are touched.
        /// </summary>
        public GameObject right, left, tool, next, group;
    }

    /// <summary>
    /// Both sides get the same wiring so either can react to the tool, and the right one is
    /// returned as the menu because the button methods are called on it. One frame is run before
    /// the tool is looked up, so each component's start-up has run before the test presses
    /// anything.
    /// </summary>
    static Step Sides<T>(string toolName, GameObject group, GameObject next, Action<T> wire, out T menu) where T : Component, new()
    {
        T right = Side<T>("r", "right"), left = Side<T>("l", "left");
        wire(right);
        wire(left);
        menu = right;
        Host.Frame();
        return new Step { right = right.gameObject, left = left.gameObject, tool = GameObject.Find(toolName), next = next, group = group };
    }

    /// <summary>
    /// The check is exact on all four channels, so a leftover tint or any transparency counts as
    /// not white.
    /// </summary>
    static bool White(string name)
    {
        Color c = Find(name).GetComponent<SpriteRenderer>().color;
        return c.r == 1f && c.g == 1f && c.b == 1f && c.a == 1f;
    }

    static Step EyebrowStep(out Eyebrow menu)
    {
        Add<ParticleSystem>("VfxStarsFourPointsColor");
        // Five colour choices each get a grid object, a tool whose name carries a ' (1)' suffix,
        // and a brow sprite per side. The test uses only pencil 2, so the other indices show that
        // only the chosen colour changes.
        for (int i = 1; i <= 5; i++)
        {
            Obj("eyebrowpencil" + i);
            Tool("eyebrowpencil" + i + " (1)");
            Sprite("right_Eyebro" + i, 0f);
            Sprite("left_Eyebro" + i, 0f);
        }
        GameObject group = Obj("Eyebro"), icon = Obj("Eyebroicon"), next = Obj("Eyelens", false);
        return Sides<Eyebrow>("eyebrowpencil2 (1)", group, next, e => { e.Eyebro = group; e.Eyebroicon = icon; e.Eyelens = next; }, out menu);
    }

    static Step EyeshadeStep(out Eyeshade menu)
    {
        Add<ParticleSystem>("VfxParticleCamFlashes");
        Add<ParticleSystem>("VfxStarsFourPointsColor");
        for (int i = 1; i <= 5; i++)
        {
            Objs("eyeshadecolor" + i, "Eyeshadekit" + i);
            Tool("eyeshadebrush" + i);
            Sprite("rightshade" + i, 0f);
            Sprite("leftshade" + i, 0f);
        }
        GameObject picker = Obj("eyeshade"), group = Obj("eyeshadeScene"), next = Obj("eyeliner", false);
        return Sides<Eyeshade>("eyeshadebrush3", group, next, e => { e.eyeshade = picker; e.eyeshadeScene = group; e.eyeliner = next; }, out menu);
    }

    static Step EyelinerStep(out Eyeliner menu)
    {
        Add<ParticleSystem>("VfxParticleCamFlashes");
        for (int i = 1; i <= 5; i++)
        {
            Obj("eyepencilgrid" + i);
            Tool("eyepencil" + i);
            Sprite("rightliner" + i, 0f);
            Sprite("leftliner" + i, 0f);
        }
        GameObject icon = Obj("linericon"), group = Obj("eyelinerscene"), next = Obj("maskarascene", false);
        return Sides<Eyeliner>("eyepencil4", group, next, e => { e.linericon = icon; e.eyelinerscene = group; e.maskarascene = next; }, out menu);
    }

    static Step MaskaraStep(out Maskara menu)
    {
        Add<ParticleSystem>("VfxParticleCamFlashes");
        for (int i = 1; i <= 5; i++)
        {
            Obj("Maskaragrid" + i);
            Tool("Maskarabrush" + i);
            // Unlike the other steps, mascara sprites are built with 1f and false, and the mascara
            // test checks them with Shown rather than White.
            Sprite("rightmaskara" + i, 1f, false);
            Sprite("leftmaskara" + i, 1f, false);
        }
        GameObject icon = Obj("Maskaraicon"), group = Obj("maskarascene"), next = Obj("saloonmakeupScene", false);
        return Sides<Maskara>("Maskarabrush5", group, next, e => { e.Maskaraicon = icon; e.maskarascene = group; e.saloonmakeupScene = next; }, out menu);
    }

    static Step BlushStep(out spasaloonmakeup menu)
    {
        Add<ParticleSystem>("VfxParticleCamFlashes");
        for (int i = 1; i <= 5; i++)
        {
            Objs("blushon_" + i, "blushon_kit" + i);
            Tool("blushon" + i + "_brush");
            Sprite("right_blushon" + i, 0f);
            Sprite("left_blushon" + i, 0f);
        }
        // The blush step also needs the face collider, which blushonbtn is expected to switch off.
        GameObject icon = Obj("blushon_icon"), face = Tool("facecolider"), group = Obj("makeupscene"), next = Obj("lipstick", false);
        return Sides<spasaloonmakeup>("blushon3_brush", group, next, e => { e.blushonicon = icon; e.facecolider = face; e.makeupscene = group; e.lipstick = next; }, out menu);
    }

    [Fact]
    public void EyebrowPencilColoursBothBrowsAndOpensTheLensStep()
    {
        Step step = EyebrowStep(out Eyebrow brows);
        // After the icon press, two seconds let the pencil grid slide to its set position before a
        // pencil is picked.
        brows.eyebrowiconbtn();
        Host.Run(2f);
        Near(new Vector3(2f, 4.6f, 0), Find("eyebrowpencil1"));
        brows.pencilbtn2();
        Assert.False(brows.Eyebroicon.activeSelf);
        Host.Run(2f);
        Near(new Vector3(-0.56f, -2.52f, 0), step.tool);
        // Picking pencil 2 brings its tool to the face point and moves pencil grid 1 up to y
        // 12.73.
        Near(new Vector3(2f, 12.73f, 0), Find("eyebrowpencil1"));

        Host.Contact(step.tool, step.right);
        Assert.True(White("right_Eyebro2"));
        Assert.False(step.next.activeSelf);
        // No time is run here, unlike the later steps: the eyebrow step opens next and closes its
        // group at once on the second side.
        Host.Contact(step.tool, step.left);
        Assert.True(White("left_Eyebro2"));
        // Brow 1 staying non-white shows that only the chosen pencil's colour is applied.
        Assert.False(White("left_Eyebro1"));
        Assert.False(step.group.activeSelf);
        Assert.True(step.next.activeSelf);
    }

    [Fact]
    public void LensSwatchShowsOnlyItsLensThenTheEyeshadeStep()
    {
        lens lenses = Add<lens>("lens");
        lenses.lensscene = Obj("lensscene");
        lenses.eyeshade = Obj("eyeshade", false);
        Add<ParticleSystem>("VfxStarsFourPointsColor");
        for (int i = 1; i <= 5; i++)
        {
            Obj("Eyelenscolor" + i);
            Sprite("Eyelens" + i);
        }
        Host.Frame();
        lenses.lensiconbtn();
        Host.Run(3f);
        Near(new Vector3(4.06f, -0.56f, 0), Find("Eyelenscolor3"));

        // Only lens 3 is shown, matching the swatch, and the other four must be hidden.
        lenses.lensgridbtn3();
        for (int i = 1; i <= 5; i++) Assert.Equal(i == 3, Shown("Eyelens" + i));
        // The checks at 2.9 s and 3.1 s bracket a delay of about three seconds before eyeshade
        // opens and lensscene closes.
        Host.Run(2.9f);
        Assert.False(lenses.eyeshade.activeSelf);
        Host.Run(0.2f);
        Assert.True(lenses.eyeshade.activeSelf);
        Assert.False(lenses.lensscene.activeSelf);
    }

    [Fact]
    public void EyeshadeBrushColoursBothLidsThenTheEyelinerStep()
    {
        Step step = EyeshadeStep(out Eyeshade kit);
        ParticleSystem flash = Find("VfxParticleCamFlashes").GetComponent<ParticleSystem>();
        kit.eyeshadekit();
        // Opening the kit starts the flash at once, before anything has moved.
        Assert.True(flash.isPlaying);
        Host.Run(3f);
        Near(new Vector3(2.1f, -1.83f, 0), Find("eyeshadecolor5"));
        kit.eyeshade3();
        Assert.False(kit.eyeshade.activeSelf);
        Host.Run(2f);
        Near(new Vector3(-0.19f, -4.37f, 0), step.tool);
        Near(new Vector3(-0.54f, -4.73f, 0), Find("Eyeshadekit3"));

        // The flash is stopped first, so if it is playing after the touches, that can only come
        // from the contacts.
        flash.Stop();
        Host.Contact(step.tool, step.right);
        Host.Contact(step.tool, step.left);
        Assert.True(White("rightshade3"));
        Assert.True(White("leftshade3"));
        Assert.True(flash.isPlaying);
        // Next stays closed at 2.9 s and is open by 3.1 s, so the step waits about three seconds
        // after the second side.
        Host.Run(2.9f);
        Assert.False(step.next.activeSelf);
        Host.Run(0.2f);
        Assert.True(step.next.activeSelf);
        Assert.False(step.group.activeSelf);
    }

    [Fact]
    public void EyelinerPencilLinesBothEyesThenTheMascaraStep()
    {
        Step step = EyelinerStep(out Eyeliner tray);
        tray.eyelinericon();
        Host.Run(2f);
        Near(new Vector3(4.17f, 1.02f, 0), Find("eyepencilgrid1"));
        tray.eyepencil4();
        Assert.False(tray.linericon.activeSelf);
        Host.Run(2f);
        Near(new Vector3(1.43f, -5.79f, 0), step.tool);

        Host.Contact(step.tool, step.right);
        Host.Contact(step.tool, step.left);
        Assert.True(White("rightliner4"));
        Assert.True(White("leftliner4"));
        // 3.05 s just passes the step's roughly three-second wait after the second side.
        Host.Run(3.05f);
        Assert.True(step.next.activeSelf);
        Assert.False(step.group.activeSelf);
    }

    [Fact]
    public void MascaraBrushShowsOnBothEyesThenTheFoundationStep()
    {
        Step step = MaskaraStep(out Maskara icon);
        icon.Maskaraiconbtn();
        // Unlike the eyebrow step, the icon here hides on the icon press itself rather than on
        // picking a colour.
        Assert.False(icon.Maskaraicon.activeSelf);
        Host.Run(3f);
        Near(new Vector3(2.06f, -1.48f, 0), Find("Maskaragrid5"));
        icon.Maskarabtn5();
        Host.Run(2f);
        Near(new Vector3(-0.5f, -3.22f, 0), step.tool);

        Host.Contact(step.tool, step.right);
        Host.Contact(step.tool, step.left);
        Assert.True(Shown("rightmaskara5"));
        Assert.True(Shown("leftmaskara5"));
        Assert.False(Shown("rightmaskara1"));
        Host.Run(3.05f);
        Assert.True(step.next.activeSelf);
        Assert.False(step.group.activeSelf);
    }

    [Fact]
    public void FoundationSpongeOnTheFaceStartsItsAnimationAndBringsTheBlushIcon()
    {
        spasaloonmakeup makeup = Add<spasaloonmakeup>("makeup");
        makeup.base1 = Obj("base1", false);
        makeup.base2 = Obj("base2", false);
        makeup.base3 = Obj("base3", false);
        makeup.baseicon = Obj("baseicon");
        for (int i = 1; i <= 3; i++)
        {
            Obj("base" + i + "kit");
            // Animators are added disabled, so the later check shows that the face contact enabled
            // only the sponge that was used.
            Tool("base" + i + "spanch").AddComponent<Animator>().enabled = false;
        }
        Obj("blushon_icon");
        ParticleSystem stars = Add<ParticleSystem>("VfxStarsFourPointsColor");
        // The face trigger shares the three base objects with the menu, and the test expects
        // touching it to hide them all.
        Trigerfacemakeup face = Side<Trigerfacemakeup>("face", "Untagged");
        face.base1 = makeup.base1;
        face.base2 = makeup.base2;
        face.base3 = makeup.base3;
        Host.Frame();

        makeup.facebase();
        Assert.True(makeup.base1.activeSelf && makeup.base2.activeSelf && makeup.base3.activeSelf);
        makeup.base2btn();
        Assert.False(makeup.baseicon.activeSelf);
        Host.Run(2f);
        Near(new Vector3(5.61f, -1.69f, 0), Find("base2kit"));
        Near(new Vector3(5.61f, -1.69f, 0), Find("base2spanch"));

        Host.Contact(Find("base2spanch"), face.gameObject);
        Assert.False(makeup.base1.activeSelf || makeup.base2.activeSelf || makeup.base3.activeSelf);
        Assert.True(Find("base2spanch").GetComponent<Animator>().enabled);
        Assert.False(Find("base1spanch").GetComponent<Animator>().enabled);
        Assert.True(stars.isPlaying);
        // After ten seconds the used kit has moved on to x 12.34 and the blush icon has arrived at
        // its position, handing over to the blush step.
        Host.Run(10f);
        Near(new Vector3(12.34f, -1.83f, 0), Find("base2kit"));
        Near(new Vector3(5.69f, -1.78f, 0), Find("blushon_icon"));
    }

    [Fact]
    public void BlushOnBothCheeksTintsThemAndOpensTheLipstickStep()
    {
        Step step = BlushStep(out spasaloonmakeup blush);
        blush.blushonbtn();
        Assert.False(blush.blushonicon.activeSelf);
        Assert.False(blush.facecolider.activeSelf);
        // Six seconds, longer than in the other steps, are run before blushon_5 is checked at its
        // position.
        Host.Run(6f);
        Near(new Vector3(8.32f, 1.19f, 0), Find("blushon_5"));
        blush.blushon3btn();
        Host.Run(3f);
        Near(new Vector3(5.68f, -1.73f, 0), Find("blushon_kit3"));
        Near(new Vector3(6.13f, -1.39f, 0), step.tool);

        Host.Contact(step.tool, step.right);
        Host.Contact(step.tool, step.left);
        Assert.True(White("right_blushon3"));
        Assert.True(White("left_blushon3"));
        Host.Run(3.05f);
        // After the wait, the used kit has moved to x 12.23 as the lipstick step opens.
        Near(new Vector3(12.23f, -1.73f, 0), Find("blushon_kit3"));
        Assert.True(step.next.activeSelf);
        Assert.False(step.group.activeSelf);
    }

    [Fact]
    public void EachMakeupStepNeedsBothSidesTouchedOnEveryVisit()
    {
        // Each builder is listed once and Concat runs the list twice, with Host.Clear before each
        // build, so every step is visited twice from scratch.
        Func<Step>[] steps = { () => EyebrowStep(out _), () => EyeshadeStep(out _), () => EyelinerStep(out _), () => MaskaraStep(out _), () => BlushStep(out _) };
        foreach (Func<Step> build in steps.Concat(steps))
        {
            Host.Clear();
            Step step = build();
            // Touching the right side twice must not count as both sides. Even after 3.1 s, longer
            // than the step's delay, next stays closed until the left side is touched.
            Host.Contact(step.tool, step.right);
            Host.Contact(step.tool, step.right);
            Host.Run(3.1f);
            Assert.False(step.next.activeSelf, step.tool.name);
            Host.Contact(step.tool, step.left);
            Host.Run(3.1f);
            // On the second pass this shows that a rebuilt step starts its side count fresh, since
            // a count carried over from the first visit would open next too early.
            Assert.True(step.next.activeSelf, step.tool.name);
        }
    }

    [Fact]
    public void LipstickColoursTheLipsThenTheDialogAndNextLeave()
    {
        // The lipstick script sits on the lip collider itself, which is what the chosen stick is
        // touched to.
        lipstick lips = Side<lipstick>("lipcolider", "Untagged");
        lips.Lipstickicon = Obj("Lipstickicon");
        lips.lipstickscene = Obj("lipstickscene");
        lips.Dailogmanager = Obj("Dailogmanager", false);
        lips.textmash = Obj("textmash", false);
        lips.nextbtn = Obj("next", false);
        ParticleSystem stars = Add<ParticleSystem>("VfxStarsFourPointsColor");
        for (int i = 1; i <= 5; i++)
        {
            Obj("LipStickgrid" + i);
            Tool("LipStick" + i + " (1)");
            Sprite("LipStick" + i);
        }
        Host.Frame();
        lips.LipStickiconbtn();
        Host.Run(3f);
        Near(new Vector3(2.47f, -2.98f, 0), Find("LipStickgrid5"));
        lips.lipstick4();
        Assert.False(lips.Lipstickicon.activeSelf);
        Host.Run(2f);
        Near(new Vector3(-0.16f, -4.93f, 0), Find("LipStick4 (1)"));

        Host.Contact(Find("LipStick4 (1)"), lips.gameObject);
        // Only lipstick sprite 4, matching the chosen stick, is shown afterwards.
        for (int i = 1; i <= 5; i++) Assert.Equal(i == 4, Shown("LipStick" + i));
        // About three seconds after the contact, the scene closes and the dialog, its text and the
        // next button appear together.
        Host.Run(2.9f);
        Assert.True(lips.lipstickscene.activeSelf);
        Host.Run(0.2f);
        Assert.False(lips.lipstickscene.activeSelf);
        Assert.True(lips.Dailogmanager.activeSelf && lips.textmash.activeSelf && lips.nextbtn.activeSelf);

        lips.nextbutton();
        Assert.True(stars.isPlaying);
        // Stars play at once on the press, and one frame later the active scene is Level
        // Selection.
        Host.Frame();
        Assert.Equal("Level Selection", SceneManager.GetActiveScene().name);
    }
}
