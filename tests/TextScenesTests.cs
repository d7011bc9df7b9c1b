/*
 * Pages through the text scenes (the intro 0, the intermission 3 and the epilogue 6) and the end
 * screen 7, checking the prompt in outputScreen after each key. It also checks which images stand
 * at a given position, where pointing moves the hidden thoughts, and which scene each scene loads
 * when it ends. Each test starts a fresh host.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;
using static Game;

public class TextScenesTests
{
    // pages with each key, each page asking for the next, and says after which key each image stands in view
    static List<string> PageThrough(Host host, string keys, string last, Vector3 inView, params string[] images)
    {
        var seen = new List<string>();
        for (var i = 0; i < keys.Length; i++)
        {
            var key = keys[i];
            host.Play(key.ToString());
            // The trailing space makes the key a whole word, so "press s " cannot match "press
            // space".
            Assert.Contains("press " + (i + 1 < keys.Length ? keys[i + 1].ToString() : last) + " ", Text("outputScreen"));
            // The position must equal inView exactly in x, y and z. An image seen after several
            // keys is recorded once for each key, such as uncomfortable after j and after w.
            seen.AddRange(images.Where(image => Position(image).Equals(inView)).Select(image => key + " " + image));
        }
        return seen;
    }

    [Fact]
    public void IntroPagesThroughItsTwentySevenPagesThenLoadsTheFirstLevel()
    {
        var host = Start(0);
        // The host's first Play("") runs the frame that loads the scene, so the first report opens
        // with it.
        Assert.StartsWith("scene 0\n", host.Changes());
        host.Play("space");
        Assert.EndsWith("press a to start", Text("outputScreen"));
        // A key other than the one the prompt asks for leaves the page unchanged.
        host.Play("b");
        Assert.EndsWith("press a to start", Text("outputScreen"));
        // The page reached by space, plus one page for each of the 26 letters, makes the 27 pages.
        var seen = PageThrough(host, "abcdefghijklmnopqrstuvwxyz", "space", new Vector3(-12.1f, 7.75f, 22.29f), "exaggerate", "uncomfortable", "selfblame");
        Assert.Equal(new[] { "f exaggerate", "j uncomfortable", "k selfblame", "w uncomfortable" }, seen);
        // Clears what paging changed, so the next report holds only the load.
        host.Changes();
        host.Play("space");
        Assert.Equal("scene 1\n", host.Changes());
    }

    [Fact]
    public void IntermissionPagesToLetMeShowYouThenLoadsTheThirdLevel()
    {
        var host = Start(3);
        var seen = PageThrough(host, "abcdefghi", "space", new Vector3(-23.83f, .3f, 20.7f), "dontlook");
        Assert.Equal(new[] { "f dontlook" }, seen);
        // The intermission's last page asks for space rather than another letter.
        Assert.Equal("Let me show you.\n\npress space to see", Text("outputScreen"));
        host.Play("space");
        Assert.Equal(4, SceneManager.GetActiveScene().buildIndex);
    }

    [Fact]
    public void EpiloguePagesThroughThenLoadsTheEndScreen()
    {
        var host = Start(6);
        // The epilogue ends on z rather than space.
        var seen = PageThrough(host, "abcdefghijklmnopqrstuvwxy", "z", new Vector3(480.9f, 541.4f, -395f), "exaggerate", "selfvictim", "dontlook", "mybody");
        Assert.Equal(new[] { "a exaggerate", "e selfvictim", "i dontlook", "j mybody", "p selfvictim" }, seen);
        host.Play("z");
        Assert.Equal(7, SceneManager.GetActiveScene().buildIndex);
    }

    [Theory]
    [InlineData(0, "thought1", "hiddenthought1", -14.7f, 12.57f, 17.4f, -14.7f, 12.57f, 35.6f)]
    [InlineData(0, "thought2", "hiddenthought2", -16.04f, -6.84f, 18f, -14.7f, 12.57f, 35.6f)]
    [InlineData(0, "thought3", "hiddenthought3", -3.75f, 0f, 18f, -14.7f, 12.57f, 35.6f)]
    [InlineData(3, "thought1", "hiddenthought1", -19.83f, -5.8f, 21.4f, -19.83f, -5.8f, 67.3f)]
    [InlineData(3, "thought2", "hiddenthought2", -17.4f, 7.7f, 21.4f, -17.4f, 7.7f, 39.68f)]
    [InlineData(6, "thought1", "hiddenthought1", 479.4f, 531.8f, -393.8f, 479.4f, 531.8f, -385.73f)]
    [InlineData(6, "thought2", "hiddenthought2", 476.134f, 535.1f, -394.7f, -14.7f, 12.57f, 35.6f)]
    [InlineData(6, "thought3", "hiddenthought3", 476.79f, 539.03f, -393.8f, 476.4f, 533.89f, -354.6f)]
    public void PointingAtAThoughtBringsItsHiddenThoughtIntoViewAndLeavingSendsItBack(int scene, string thought, string hidden, float overX, float overY, float overZ, float offX, float offY, float offZ)
    {
        var host = Start(scene);
        // "over" first sends OnMouseExit to any object already pointed at. The frame then sends
        // OnMouseEnter once, followed by OnMouseOver.
        host.Play("over " + thought);
        Assert.Equal(new Vector3(overX, overY, overZ), Position(hidden));
        // "off" sends OnMouseExit before running its frame.
        host.Play("off");
        Assert.Equal(new Vector3(offX, offY, offZ), Position(hidden));
    }

    [Fact]
    public void SpaceOnTheEndScreenGoesBackToTheIntroAndEscapeQuits()
    {
        var host = Start(7);
        host.Play("space");
        Assert.Equal(0, SceneManager.GetActiveScene().buildIndex);
        var quit = false;
        // Application.Quit only raises this event, so the test subscribes to it to see escape
        // quit.
        Application.quitting += () => quit = true;
        host.Play("escape");
        Assert.True(quit);
    }
}
