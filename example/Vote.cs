// The host's part: builds the polling station and plays one vote.
public static class Vote
{
    public static GameObject manager, register, booth, envelope, urn, pen, voter;

    /// <summary>
    /// Assigning rather than adding replaces any earlier handler, so every LoadScene reruns Build
    /// and the static fields then point at the new scene's objects.
    /// </summary>
    static Vote() => SceneManager.sceneLoaded = Build;

    public static void Load() => SceneManager.LoadScene("Vote");

    /// <summary>
    /// Calls OnTriggerEnter on each component of trigger, passing a Collider whose gameObject is
    /// other, so contact can be simulated without physics.
    /// </summary>
    public static void Touch(GameObject trigger, GameObject other) => trigger.SendMessage("OnTriggerEnter", new Collider { gameObject = other });

    /// <summary>
    /// Inactive objects stay hidden from FindWithTag until a script activates them.
    /// </summary>
    static GameObject Inactive(string tag = null) => new() { tag = tag, activeSelf = false };

    /// <summary>
    /// Runs from sceneLoaded, before Awake and Start, so every component field is set before those
    /// run.
    /// </summary>
    static void Build()
    {
        manager = new();
        manager.AddComponent<AudioSource>();
        manager.AddComponent<UImanagement>().monobjet = new();
        var ballotHelp = new GameObject();
        register = new();
        register.AddComponent<AudioSource>();
        var signing = register.AddComponent<sign>();
        signing.uiTodelete = new();
        // The same object is sign's uiNEXT and CreateVote2's uiTodelete, linking the two steps.
        signing.uiNEXT = ballotHelp;
        signing.MyprefabObject = Inactive();
        signing.NextPoint = Inactive();
        signing.SFX = Resources.Load<AudioClip>("Ding Sound Effect");
        booth = new();
        var ballot = booth.AddComponent<CreateVote2>();
        ballot.uiTodelete = ballotHelp;
        ballot.bulletin = Inactive();
        ballot.NextPoint = Inactive("EncreTP_Point");
        envelope = new();
        var vote = envelope.AddComponent<Envelop>();
        vote.BulletinVOTED = Inactive("BulettinVOTED");
        vote.NextPoint = Inactive();
        urn = new();
        urn.AddComponent<EndScript>().uiFINAL = new();
        booth.AddComponent<CanDetect>().next = Inactive();
        pen = new() { tag = "pen" };
        voter = new();
    }

    static void Main()
    {
        Load();
        // One simulated second of Update frames passes before the first touch.
        Time.Run(1);
        Touch(register, pen);
        Touch(booth, voter);
        Touch(envelope, pen);
        // The voted ballot is looked up only after the envelope touch, because it stays inactive
        // and unfindable before it.
        Touch(urn, GameObject.FindWithTag("BulettinVOTED"));
        Time.Run(30);
    }
}
