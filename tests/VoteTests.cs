/*
 * Checks each step of the vote by touching the scene's objects and counting the sounds played.
 * xUnit builds a new instance for every test, and its constructor reloads the scene, which clears
 * all objects and coroutines. Output is redirected only after loading, so sounds made while the
 * scene is built are not counted.
 */
using System;
using System.IO;
using Xunit;
using static Vote;
using static Xunit.Assert;

public class VoteTests
{
    StringWriter output = new();

    public VoteTests()
    {
        Load();
        Console.SetOut(output);
    }

    /// <summary>
    /// PlayOneShot prints "Sound:" once per clip, and n occurrences split the text into n + 1
    /// pieces, so two sounds give 3 pieces and a count of 2.
    /// </summary>
    int Sounds => output.ToString().Split("Sound:").Length - 1;

    [Fact]
    public void Sign()
    {
        Touch(register, voter);
        Equal(0, Sounds);
        Touch(register, pen);
        // The second pen touch adds no sound, so signing plays its sound only once.
        Touch(register, pen);
        Equal(1, Sounds);
        True(register.GetComponent<sign>().uiNEXT.activeSelf);
    }

    [Fact]
    public void Booth()
    {
        Touch(booth, voter);
        Touch(booth, voter);
        Equal(2, Sounds);
        Touch(envelope, pen);
        Null(GameObject.FindWithTag("EncreTP_Point"));
    }

    [Fact]
    public void Envelope()
    {
        Touch(envelope, voter);
        Null(GameObject.FindWithTag("BulettinVOTED"));
        Touch(envelope, pen);
        NotNull(GameObject.FindWithTag("BulettinVOTED"));
    }

    [Fact]
    public void Urn()
    {
        var first = urn;
        var closing = urn.GetComponent<EndScript>().uiFINAL;
        Touch(urn, pen);
        False(closing.activeSelf);
        Touch(envelope, pen);
        var ballot = GameObject.FindWithTag("BulettinVOTED");
        Touch(urn, ballot);
        Touch(urn, ballot);
        True(closing.activeSelf);
        Equal(2, Sounds);
        // The urn is still the first scene's object after 4.9 seconds and has been replaced by 5.1
        // seconds, so the scene reloads between those times.
        Time.Run(4.9f);
        Same(first, urn);
        Time.Run(0.2f);
        NotSame(first, urn);
    }

    [Fact]
    public void Detect()
    {
        Touch(booth, voter);
        True(booth.GetComponent<CanDetect>().next.activeSelf);
    }

    [Fact]
    public void Help()
    {
        var help = manager.GetComponent<UImanagement>().monobjet;
        Time.Run(19);
        False(help.activeSelf);
        Time.Run(2);
        True(help.activeSelf);
        UImanagement.PlaySFX();
        Equal(1, Sounds);
    }
}
