/*
 * Drives the scripts through Build and Do, as the command line does, and checks the objects left,
 * their visibility, the loaded scene, and the URL and quit request that Application records. Only
 * the object list is reset before each test, so Time, the scene index and Application's fields
 * carry over.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;
using static Program;
using static UnityEngine.GameObject;

public class Tests {
    /// <summary>
    /// The list is static, so clearing it keeps Find from returning an earlier test's objects.
    /// </summary>
    public Tests() { all.Clear(); Build(); }

    [Fact]
    public void StartUnpausesAndTheFlashWaitsForIt() {
        Do("wait");
        Assert.NotNull(Find("Flash"));
        Do("start");
        Assert.Null(Find("Hath"));
        Assert.False(Find("StartPanel").active);
        Do("wait");
        Assert.Null(Find("Flash"));
    }

    [Fact]
    public void BoostSpawnsOneTimeInSixAndNeverWhileBoosted() {
        int count = all.Count;
        for (int i = 0; i < 600; i++) Do("pass");
        // With one spawn in six, 600 passes should add about 100 objects, and the range of 60 to
        // 140 allows for chance.
        Assert.InRange(all.Count - count, 60, 140);
        count = all.Count;
        Find("Player").GetComponent<YounusMovement>().isBoost = true;
        for (int i = 0; i < 60; i++) Do("pass");
        Assert.Equal(count, all.Count);
    }

    [Fact]
    public void PlayKeepsTheMusicAndGoesToScene4UntilTheShopIsLeft() {
        Assert.True(Find("Music").GetComponent<AudioSource>().isPlaying);
        Do("play");
        Assert.Equal(4, SceneManager.loadedScene);
        // Loading drops every object not marked kept, and only Music and ChangeMusic should
        // remain.
        Assert.Equal(2, all.Count);
        Assert.Same(Find("Music"), Find("ChangeMusic").GetComponent<ChangeMusic>().audioObj);
        Do("shop");
        Assert.Equal(2, SceneManager.loadedScene);
        Do("play");
        Assert.Equal(3, SceneManager.loadedScene);
    }

    [Fact]
    public void MenuButtonsHideTheExitPanelQuitAndOpenTheStorePages() {
        Do("no");
        Assert.False(Find("ExitPanel").active);
        Do("yes");
        Assert.True(Application.quitAsked);
        Do("rate");
        Assert.Equal("market://details?id=com.DefaultCompany.Game", Application.openedURL);
        Do("more");
        Assert.Equal("market://search?q=pub:DefaultCompany", Application.openedURL);
    }
}
