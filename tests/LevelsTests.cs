/*
 * Plays the level scenes 1, 2, 4 and 5 through the host and reads the results off the objects the
 * player would see. Health is the x scale of the "yourhealth" and "herhealth" bars, and comfort is
 * the x scale of the care objects. Injuries are counted in the clips that injurySounds was asked
 * to play. Each host line runs one frame, except "wait N", which runs N frames with no keys held.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;
using static Game;

public class LevelsTests
{
    /// <summary>
    /// Compares to three decimal places, so sums of float steps such as 3.14 - 0.7 = 2.44 still
    /// match.
    /// </summary>
    static void Health(float yours, float hers)
    {
        Assert.Equal(yours, Scale("yourhealth").x, 3);
        Assert.Equal(hers, Scale("herhealth").x, 3);
    }

    /// <summary>
    /// The played list only grows, so this count is cumulative over the whole test.
    /// </summary>
    static int Sounds() => GameObject.Find("injurySounds").GetComponent<AudioSource>().played.Count(clip => clip.name == "injury");

    /// <summary>
    /// Returns the scales in the order given, which lets the first levels check which care shows.
    /// </summary>
    static float[] Cares(params string[] cares) => cares.Select(care => Scale(care).x).ToArray();

    [Theory]
    [InlineData(1, 0, "care5", "care7", "care6")]
    [InlineData(2, 1, "care2", "care1", "care3")]
    public void FirstLevelsHurtComfortByTriggersPassedAndHideOnce(int scene, int sounds, string first, string second, string third)
    {
        // Scene 1 plays no injury sound on a hit, and scene 2 plays one.
        var host = Start(scene);
        host.Play("c");
        Assert.Equal(new[] { 0.15f, 0f, 0f }, Cares(first, second, third));
        host.Play("");
        host.Play("hit");
        // A fresh level starts both bars at 3.14 and 2, so one hit takes 0.7 off each.
        Health(2.44f, 1.3f);
        Assert.Equal(sounds, Sounds());
        host.Play("c");
        Assert.Equal(new[] { 0f, 0.15f, 0f }, Cares(first, second, third));
        host.Play("c hit");
        // The second hit, with c held, takes 0.55 off each bar: 2.44 to 1.89 and 1.3 to 0.75.
        Health(1.89f, 0.75f);
        Assert.Equal(sounds, Sounds());
        host.Play("");
        Assert.Equal(new[] { 0f, 0f, 0f }, Cares(first, second, third));
        host.Play("c");
        Assert.Equal(new[] { 0f, 0f, 0.15f }, Cares(first, second, third));

        host.Play("h");
        // The first h destroys hideToken.
        Assert.Null(GameObject.Find("hideToken"));
        host.Play("h");
        host.Play("wait 9");
        // Eleven frames after the first h, the bars have risen by 0.05 each, but the screen has
        // not moved yet.
        Health(1.94f, 0.8f);
        Assert.Equal(new Vector3(0f, 0f, 0f), Position("hideScreen"));
        host.Play("");
        // On the twelfth frame the hide screen comes down to y 9.
        Assert.Equal(new Vector3(0f, 9f, 0f), Position("hideScreen"));
        Assert.Equal("you're doing your best. take a quick break.", Text("hideText"));
        host.Play("wait 109");
        Assert.Equal(new Vector3(0f, -50f, 0f), Position("hideScreen"));
        Assert.Equal("", Text("hideText"));
        if (scene == 1) Assert.StartsWith("press h to hide", Text("instructions"));
        host.Play("h");
        host.Play("");
        // With the token gone, h no longer hides, and the bars stay where they were.
        Health(1.94f, 0.8f);
    }

    [Fact]
    public void HerBarRunningOutRestartsTheFirstLevel()
    {
        var host = Start(1);
        host.Play("hit");
        host.Play("hit");
        // Clears the changes seen so far, so the next call shows only this third hit.
        host.Changes();
        host.Play("hit");
        // Loading the scene retakes the host's snapshot, so the reload is the only line reported.
        Assert.Equal("scene 1\n", host.Changes());
        host.Play("");
        Health(3.14f, 2f);
    }

    [Theory]
    [InlineData(4, "care10", "care11", "care12")]
    [InlineData(5, "care4", "care8", "care9")]
    public void LaterLevelsComfortAtRandomAndHideAsATriggerIsHit(int scene, params string[] cares)
    {
        var host = Start(scene);
        host.Play("c");
        // Which care shows is random, so the scales are sorted first.
        Assert.Equal(new[] { 0f, 0f, 0.15f }, Cares(cares).OrderBy(x => x));
        host.Play("");
        Assert.Equal(new[] { 0f, 0f, 0f }, Cares(cares));
        host.Play("hit");
        Health(2.44f, 1.3f);
        Assert.Equal(1, Sounds());
        host.Play("c hit");
        // With c held, this hit costs 0.25 on each bar instead of 0.7.
        Health(2.19f, 1.05f);
        Assert.Equal(2, Sounds());

        host.Play("h hit");
        // A hit in the same frame as hiding leaves health unchanged.
        Health(2.19f, 1.05f);
        Assert.Null(GameObject.Find("hideToken"));
        host.Play("wait 11");
        Assert.Equal(new Vector3(0f, 9f, 0f), Position("hideScreen"));
        host.Play("wait 89");
        Assert.Equal(new Vector3(0f, -50f, 0f), Position("hideScreen"));
        host.Play("h hit");
        // Once hiding is used up, a hit costs the full 0.7 again.
        Health(1.49f, 0.35f);
    }

    [Theory]
    [InlineData(1, 2)]
    [InlineData(2, 3)]
    [InlineData(4, 5)]
    [InlineData(5, 6)]
    public void TheEndWallLeadsOn(int scene, int next)
    {
        var host = Start(scene);
        host.Play("end");
        // The load asked for during the frame is applied before Play returns.
        Assert.Equal(next, SceneManager.GetActiveScene().buildIndex);
    }

    [Fact]
    public void HoldingRightOrDWalksAndLettingGoStands()
    {
        var host = Start(1);
        var animator = GameObject.Find("you").GetComponent<Animator>();
        foreach (var key in new[] { "right", "d" })
        {
            host.Play(key);
            Assert.True(animator.GetBool("walkright"));
            Assert.False(animator.GetBool("stand"));
            host.Play("");
            Assert.False(animator.GetBool("walkright"));
            Assert.True(animator.GetBool("stand"));
        }
    }
}
