/*
 * Checks four screens through their public handlers: painting a vehicle, dressing up, placing
 * crowns, and a repeated pass over crowns and nails. Each test builds the named objects the
 * scripts look up with the SceneTest helpers, calls Host.Frame before the first assertion, then
 * drives buttons and Host.Contact pairs. It asserts on active flags, sprite visibility, alpha and
 * the active scene name. PaintScreen and CrownScreen are shared builders. The last test also
 * reuses NailTests.PolishScene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class OtherSceneTests : SceneTest
{
    /// <summary>
    /// The paint screen with the truck (index 0) and the mini car (index 3) laid out; the truck's
    /// green colour has its overlay and its brush.
    /// </summary>
    static decorate PaintScreen()
    {
        decorate paint = Add<decorate>("paint screen");
        // The collider on the paint screen is the other side of every brush contact in the stroke
        // test.
        paint.gameObject.AddComponent<Collider>();
        // Both car sprites start disabled at full alpha, and the first frame is expected to enable
        // exactly the one for the chosen vehicle.
        Sprite("black-car", 1f, false);
        Sprite("mini-car1", 1f, false);
        paint.truckpaint = Obj("truck panel", false);
        paint.minipaint = Obj("mini panel", false);
        // The green layer starts inactive and transparent. greenbtn activates it, and the four
        // strokes bring its alpha up to 255/255.
        paint.greentruck = Sprite("green truck", 0f).gameObject;
        paint.greentruck.SetActive(false);
        // The other colours start active so the test can see greenbtn hide them; only pink is
        // asserted.
        paint.pinktruck = Obj("pink truck");
        paint.yellowtruck = Obj("yellow truck");
        paint.purpletruck = Obj("purple truck");
        // The brush stays hidden until a colour is picked, and its Collider makes it a contact
        // partner.
        paint.carpaintbrush = Obj("green-paint brush", false);
        paint.carpaintbrush.AddComponent<Collider>();
        paint.nextbtn = Obj("next", false);
        return paint;
    }

    [Fact]
    public void PaintingTheSelectedVehicleCrossFadesInFourStrokes()
    {
        decorate paint = PaintScreen();
        // No selectcar call happens in this test, so the frame is expected to show the truck and
        // its panel.
        Host.Frame();
        Assert.True(GameObject.Find("black-car").GetComponent<SpriteRenderer>().enabled);
        Assert.True(paint.truckpaint.activeSelf);
        Assert.False(paint.minipaint.activeSelf);

        paint.greenbtn();
        Assert.True(paint.greentruck.activeSelf);
        Assert.False(paint.pinktruck.activeSelf);
        Assert.True(paint.carpaintbrush.activeSelf);

        // These are the expected alphas after each stroke, in 0–255 units. The green layer climbs
        // while the plain car fades, and the pair sums to 300 for the first three strokes and to
        // 255 at the last. For example, stroke 2 gives 150/255 ≈ 0.588 for both.
        int[] colour = { 100, 150, 200, 255 };
        int[] plain = { 200, 150, 100, 0 };
        for (int stroke = 0; stroke < 4; stroke++)
        {
            // Next must stay hidden before every stroke, including the fourth, so it can only
            // appear once painting ends.
            Assert.False(paint.nextbtn.activeSelf);
            Host.Contact(paint.carpaintbrush, paint.gameObject);
            // A precision of 3 compares rounded to three decimals, which absorbs float error in
            // the division.
            Assert.Equal(colour[stroke] / 255f, GameObject.Find("green truck").GetComponent<SpriteRenderer>().color.a, 3);
            Assert.Equal(plain[stroke] / 255f, GameObject.Find("black-car").GetComponent<SpriteRenderer>().color.a, 3);
        }
        // After the fourth stroke the brush hides and next appears.
        Assert.False(paint.carpaintbrush.activeSelf);
        Assert.True(paint.nextbtn.activeSelf);

        paint.next();
        Host.Frame();
        Assert.Equal("main scene", SceneManager.GetActiveScene().name);
    }

    [Fact]
    public void ChoosingTheMiniCarShowsTheMiniCarOnly()
    {
        // selectcar(3) chooses the mini car, and the scene it loads is active only after the
        // frame.
        Add<selection>("selection").selectcar(3);
        Host.Frame();
        Assert.Equal("decorate scene", SceneManager.GetActiveScene().name);
        // The paint screen is built after the load, so its first frame reads the mini-car choice.
        decorate paint = PaintScreen();
        Host.Frame();
        Assert.True(GameObject.Find("mini-car1").GetComponent<SpriteRenderer>().enabled);
        Assert.True(paint.minipaint.activeSelf);
        Assert.False(GameObject.Find("black-car").GetComponent<SpriteRenderer>().enabled);
        Assert.False(paint.truckpaint.activeSelf);
    }

    [Fact]
    public void DressUpShowsOnePickOfEachKindAndNextOnceAllThreeArePicked()
    {
        princessdresup dressup = Add<princessdresup>("dressup");
        // There are five grid buttons per kind, all hidden until their category button is pressed.
        GameObject[] hairGrid = new GameObject[5], dressGrid = new GameObject[5], necklaceGrid = new GameObject[5];
        for (int i = 0; i < 5; i++)
        {
            hairGrid[i] = Obj("hairstylegrid" + (i + 1), false);
            dressGrid[i] = Obj("dressgrid" + (i + 1), false);
            necklaceGrid[i] = Obj("nacklessgrid" + (i + 1), false);
            Sprite("HairStayle" + (i + 1), 1f, false);
            Sprite("dress" + (i + 1), 1f, false);
            Sprite("nackles" + (i + 1), 1f, false);
            // The fourth earring sprite is spelled "earing4", and nackles4 is expected to show it.
            Sprite(i == 3 ? "earing4" : "earring" + (i + 1), 1f, false);
        }
        dressup.hairstylegrid1 = hairGrid[0]; dressup.hairstylegrid2 = hairGrid[1]; dressup.hairstylegrid3 = hairGrid[2]; dressup.hairstylegrid4 = hairGrid[3]; dressup.hairstylegrid5 = hairGrid[4];
        dressup.dressgrid1 = dressGrid[0]; dressup.dressgrid2 = dressGrid[1]; dressup.dressgrid3 = dressGrid[2]; dressup.dressgrid4 = dressGrid[3]; dressup.dressgrid5 = dressGrid[4];
        dressup.nacklessgrid1 = necklaceGrid[0]; dressup.nacklessgrid2 = necklaceGrid[1]; dressup.nacklessgrid3 = necklaceGrid[2]; dressup.nacklessgrid4 = necklaceGrid[3]; dressup.nacklessgrid5 = necklaceGrid[4];
        dressup.hair = Obj("hair");
        dressup.next = Obj("next", false);
        // This enabled plain dress sprite is expected to hide once any dress is picked.
        Sprite("dress");
        Add<ParticleSystem>("VfxStarsFourPointsColor");
        // Only the wide star effect is checked, and it should play after the necklace pick.
        ParticleSystem wide = Add<ParticleSystem>("VfxStarWide");
        Host.Frame();

        dressup.hairstyle();
        Assert.True(hairGrid[4].activeSelf);
        dressup.hairstyle2();
        Assert.True(Shown("HairStayle2"));
        Assert.False(dressup.hair.activeSelf);
        dressup.dressbtn();
        Assert.True(dressGrid[0].activeSelf);
        Assert.False(hairGrid[0].activeSelf);
        // Picking dress1 and then dress4 must leave only dress4 visible, with dress1 and the plain
        // dress hidden.
        dressup.dress1();
        dressup.dress4();
        Assert.True(Shown("dress4"));
        Assert.False(Shown("dress1") || Shown("dress"));
        // With only two of the three kinds picked, next stays hidden even after a frame.
        Host.Frame();
        Assert.False(dressup.next.activeSelf);

        dressup.nacklesgrid();
        Assert.True(necklaceGrid[2].activeSelf);
        Assert.False(dressGrid[2].activeSelf);
        // The fourth necklace also brings its matching earing4 and hides earring1.
        dressup.nackles4();
        Assert.True(Shown("nackles4") && Shown("earing4"));
        Assert.False(Shown("earring1"));
        Assert.True(wide.isPlaying);
        // Next appears only after a frame once all three kinds are picked.
        Host.Frame();
        Assert.True(dressup.next.activeSelf);

        dressup.nextbtn();
        Host.Frame();
        Assert.Equal("Level Selection", SceneManager.GetActiveScene().name);
    }

    /// <summary>
    /// The crown screen: five slots "crownN (1)" carrying the script, their crowns (hidden until
    /// crownbtn), the message, the back button and the stars.
    /// </summary>
    static crownscene[] CrownScreen(out GameObject[] crowns)
    {
        crownscene[] slots = new crownscene[5];
        for (int i = 0; i < 5; i++)
        {
            // Each slot is an enabled 2D collider named "crownN (1)", tagged "Untagged", whose
            // sprite starts disabled.
            slots[i] = Side<crownscene>("crown" + (i + 1) + " (1)", "Untagged");
            slots[i].gameObject.AddComponent<SpriteRenderer>().enabled = false;
        }
        crowns = new GameObject[5];
        // The crowns are draggable tools, inactive until crownbtn shows them.
        for (int i = 0; i < 5; i++) crowns[i] = Tool("crown" + (i + 1), false);
        GameObject message = Obj("text", false), back = Obj("back", false);
        foreach (crownscene slot in slots)
        {
            // Every slot shares the same five crowns, message and back button, so a drop on any
            // slot changes what slots[0] exposes.
            slot.crown1 = crowns[0]; slot.crown2 = crowns[1]; slot.crown3 = crowns[2]; slot.crown4 = crowns[3]; slot.crown5 = crowns[4];
            slot.text = message;
            slot.backbutton = back;
        }
        Add<ParticleSystem>("VfxStarWide");
        Host.Frame();
        return slots;
    }

    [Fact]
    public void CrownOnItsSlotShowsOnlyThatCrownAndTheBackButtonLeaves()
    {
        crownscene[] slots = CrownScreen(out GameObject[] crowns);
        GameObject message = slots[0].text, back = slots[0].backbutton;
        ParticleSystem stars = Find("VfxStarWide").GetComponent<ParticleSystem>();
        slots[0].crownbtn();
        Assert.True(crowns[4].activeSelf);
        // crown2 dropped on the third slot does not match, so no slot sprite shows and neither the
        // stars nor the message start.
        Host.Contact(crowns[1], slots[2].gameObject);
        Assert.False(Shown("crown2 (1)") || Shown("crown3 (1)"));
        Assert.False(stars.isPlaying || message.activeSelf);

        // The fourth slot's sprite is enabled by hand so the test can check that a matching drop
        // hides other slots' crowns.
        GameObject.Find("crown4 (1)").GetComponent<SpriteRenderer>().enabled = true;
        // crown2 on "crown2 (1)" matches: its sprite shows, crown4's hides, and the stars, message
        // and back button appear.
        Host.Contact(crowns[1], slots[1].gameObject);
        Assert.True(Shown("crown2 (1)"));
        Assert.False(Shown("crown4 (1)"));
        Assert.True(stars.isPlaying);
        Assert.True(message.activeSelf && back.activeSelf);

        // Back must request one interstitial and load Level Selection.
        AsksForAnAdAndLoads("Level Selection", slots[0].backbtn);
    }

    [Fact]
    public void ASecondVisitWorksAsTheFirst()
    {
        // Both visits run inside one test, so the constructor's reset of nailscene's count happens
        // only once. The second pass passes only if each screen restores any static state when a
        // visit ends.
        for (int visit = 1; visit <= 2; visit++)
        {
            crownscene[] slots = CrownScreen(out GameObject[] crowns);
            slots[0].crownbtn();
            // crowns[2] on slots[2] ("crown3 (1)") is a matching drop, which brings up the back
            // button.
            Host.Contact(crowns[2], slots[2].gameObject);
            Assert.True(slots[0].backbutton.activeSelf, "crowns, visit " + visit);
            slots[0].backbtn();
            Host.Frame();

            nailscene polish = NailTests.PolishScene();
            polish.redbrushbtn();
            // The red brush touches all five red nails, after which next must show.
            for (int n = 1; n <= 5; n++) Host.Contact(polish.redbrush, Find("rednail" + n));
            Assert.True(polish.next.activeSelf, "nails, visit " + visit);
            polish.nextbtn();
            Host.Frame();
        }
    }
}
