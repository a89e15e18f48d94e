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
        paint.gameObject.AddComponent<Collider>();
        Sprite("black-car", 1f, false);
        Sprite("mini-car1", 1f, false);
        paint.truckpaint = Obj("truck panel", false);
        paint.minipaint = Obj("mini panel", false);
        paint.greentruck = Sprite("green truck", 0f).gameObject;
        paint.greentruck.SetActive(false);
        paint.pinktruck = Obj("pink truck");
        paint.yellowtruck = Obj("yellow truck");
        paint.purpletruck = Obj("purple truck");
        paint.carpaintbrush = Obj("green-paint brush", false);
        paint.carpaintbrush.AddComponent<Collider>();
        paint.nextbtn = Obj("next", false);
        return paint;
    }

    [Fact]
    public void PaintingTheSelectedVehicleCrossFadesInFourStrokes()
    {
        decorate paint = PaintScreen();
        Host.Frame();
        Assert.True(GameObject.Find("black-car").GetComponent<SpriteRenderer>().enabled);
        Assert.True(paint.truckpaint.activeSelf);
        Assert.False(paint.minipaint.activeSelf);

        paint.greenbtn();
        Assert.True(paint.greentruck.activeSelf);
        Assert.False(paint.pinktruck.activeSelf);
        Assert.True(paint.carpaintbrush.activeSelf);

        int[] colour = { 100, 150, 200, 255 };
        int[] plain = { 200, 150, 100, 0 };
        for (int stroke = 0; stroke < 4; stroke++)
        {
            Assert.False(paint.nextbtn.activeSelf);
            Host.Contact(paint.carpaintbrush, paint.gameObject);
            Assert.Equal(colour[stroke] / 255f, GameObject.Find("green truck").GetComponent<SpriteRenderer>().color.a, 3);
            Assert.Equal(plain[stroke] / 255f, GameObject.Find("black-car").GetComponent<SpriteRenderer>().color.a, 3);
        }
        Assert.False(paint.carpaintbrush.activeSelf);
        Assert.True(paint.nextbtn.activeSelf);

        paint.next();
        Host.Frame();
        Assert.Equal("main scene", SceneManager.GetActiveScene().name);
    }

    [Fact]
    public void SelectionThreeShowsTheMiniCarOnly()
    {
        decorate paint = PaintScreen();
        GameManager.Instance.selectioncar = 3;
        Host.Frame();
        Assert.True(GameObject.Find("mini-car1").GetComponent<SpriteRenderer>().enabled);
        Assert.True(paint.minipaint.activeSelf);
        Assert.False(GameObject.Find("black-car").GetComponent<SpriteRenderer>().enabled);
        Assert.False(paint.truckpaint.activeSelf);
    }
}
