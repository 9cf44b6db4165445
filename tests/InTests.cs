/*
 * Tests of the IN module, driven through a Session that feeds it button presses and device replies
 * and collects the printed lines. InTests share one refreshed session. Its setup marks input 3
 * available, with plug 2 active and a valid signal, so each test sets any other feedback it relies
 * on. InReplyTests use fresh sessions to check replies and the state before any refresh. Feedback
 * and button indexes are one above the device input, so index 4 is input 3.
 */
namespace LiveCore.Tests;

public class InRefreshed : Refreshed
{
    public InRefreshed() : base( "IN", "LIVECORE INava3,1", "LIVECORE INplg3,2", "LIVECORE ISsva3,2,1" ) { }
}

public class InTests : IClassFixture<InRefreshed>
{
    /// <summary>
    /// The info queries for input 3 on plug 2. The refresh and the check tests both reuse it, so
    /// they expect the same line.
    /// </summary>
    const string Info = @"3,2,ISiwi\n3,2,ISihe\n3,2,IShdc\n3,2,INfrz\n3TAopr\n3TAopw\n";
    static readonly string Labels = Refreshed.Batch( 0, 15, k => $@"3,2,{k},LBInp\n" );
    readonly InRefreshed module;

    public InTests( InRefreshed module ) { this.module = module; }

    [Fact]
    public void RefreshAllQueriesEveryInputThenOnlyTheAvailableOne()
    {
        var expected = new List<string> { "IN REFRESH_IN_PROGRESS_FB = 1", "IN MESSAGE_TXT[1] = Module input initializing" };
        // Before anything is known, each input 0 to 23 is asked for its availability and the
        // availability of plugs 0 to 5, one line per input.
        for( int n = 0; n < 24; n++ )
            expected.Add( $@"IN TO_LIVECORE[1] = {n},INava\n" + Refreshed.Batch( 0, 5, p => $@"{n},{p},INpav\n" ) );
        // Only input 3, the one marked available in the setup, is then asked for its plug. Only
        // its active plug 2 is asked for its signal, info, labels and the IScfn batch.
        expected.AddRange( new[]
        {
            @"IN TO_LIVECORE[1] = 3,INplg\n",
            @"IN TO_LIVECORE[1] = 3,2,ISsva\n",
            "IN TO_LIVECORE[1] = " + Info,
            "IN TO_LIVECORE[1] = " + Labels,
            "IN TO_LIVECORE[1] = " + Refreshed.Batch( 0, 15, k => $@"3,2,{k},IScfn\n" ),
        } );
        expected.AddRange( Refreshed.Ending( "IN", "Module input initialized" ) );
        Assert.Equal( expected, module.Refresh );
    }

    [Fact]
    public void CheckInputInfosAsksAnAvailableInputAndRefusesAnother()
    {
        // Index 4 asks input 3 for its signal together with the info queries. Index 5 reaches
        // input 4, which no reply made available, so only a message prints between the progress
        // feedbacks.
        Assert.Equal( new[]
        {
            "IN REFRESH_IN_PROGRESS_FB = 1",
            @"IN TO_LIVECORE[1] = 3,2,ISsva\n" + Info,
            "IN TO_LIVECORE[1] = " + Labels,
            "IN REFRESH_IN_PROGRESS_FB = 0",
            "IN REFRESH_IN_PROGRESS_FB = 1",
            "IN MESSAGE_TXT[1] = Input not available",
            "IN REFRESH_IN_PROGRESS_FB = 0",
        }, module.Session.Run( "IN CHECK_INPUT_INFOS_PB[4]", "IN CHECK_INPUT_INFOS_PB[5]" ) );
    }

    [Fact]
    public void AutoSettingStartsOnThePressedInput()
    {
        Assert.Equal( new[] { @"IN TO_LIVECORE[1] = 3,1INasi\n" }, module.Session.Run( "IN IN_AUTO_SETTING_PB[4]" ) );
    }

    [Fact]
    public void AutoCenterStartsOnThePressedInput()
    {
        Assert.Equal( new[] { @"IN TO_LIVECORE[1] = 3,2INain\n" }, module.Session.Run( "IN IN_AUTO_CENTER_PB[4]" ) );
    }

    [Fact]
    public void FreezeSendsTheOppositeOfItsFeedback()
    {
        // The session is shared, so the freeze feedback is set first. A feedback of 0 makes the
        // press send 1, and a feedback of 1 makes it send 0.
        module.Session.Run( "LIVECORE INfrz3,0" );
        Assert.Equal( new[] { @"IN TO_LIVECORE[1] = 3,1INfrz\n" }, module.Session.Run( "IN IN_FREEZE_PB[4]" ) );
        module.Session.Run( "LIVECORE INfrz3,1" );
        Assert.Equal( new[] { @"IN TO_LIVECORE[1] = 3,0INfrz\n" }, module.Session.Run( "IN IN_FREEZE_PB[4]" ) );
    }

    [Fact]
    public void PlugSelectTakesOnlyAnAvailablePlug()
    {
        // Plug 2 of input 3 is reported available and plug 3 is not. Selecting 2 sends the
        // command, and selecting 3 prints a refusal.
        module.Session.Run( "LIVECORE INpav3,2,1", "LIVECORE INpav3,3,0" );
        Assert.Equal( new[] { @"IN TO_LIVECORE[1] = 3,2INplg\n", "IN MESSAGE_TXT[1] = Plug not available" },
            module.Session.Run( "IN IN_PLUG_SELECT[4] 2", "IN IN_PLUG_SELECT[4] 3" ) );
    }
}

public class InReplyTests
{
    [Fact]
    public void EachReplyReachesItsFeedback()
    {
        var session = new Session();
        // The INplg reply sets the active plug and sends the signal and info queries for it. Each
        // label or IScfn reply appends one character code, so 67 then 68 give C then CD. IScfn for
        // plug 1, which is not the active plug, prints nothing. A label code of 0 at position 0
        // sets the name back to No label.
        Assert.Equal( new[]
        {
            "IN IN_AVAILABLE_FB[4] = 1",
            "IN IN_PLUG2_AVAILABLE_FB[4] = 1",
            "IN IN_ACTIVE_PLUG_FB[4] = 2",
            @"IN TO_LIVECORE[1] = 3,2,ISsva\n3,2,ISiwi\n3,2,ISihe\n3,2,IShdc\n3,2,INfrz\n3TAopr\n3TAopw\n",
            "IN TO_LIVECORE[1] = " + Refreshed.Batch( 0, 15, k => $@"3,2,{k},LBInp\n" ),
            "IN TO_LIVECORE[1] = " + Refreshed.Batch( 0, 15, k => $@"3,2,{k},IScfn\n" ),
            "IN IN_SIGNAL_DETECTED_FB[4] = 1",
            "IN IN_SIGNAL_WIDTH_FB[4] = 1920",
            "IN IN_SIGNAL_HEIGHT_FB[4] = 1080",
            "IN IN_HDCP_FB[4] = 1",
            "IN IN_AUTO_SETTING_FB[4] = 1",
            "IN IN_AUTO_CENTER_FB[4] = 1",
            "IN IN_FREEZE_FB[4] = 1",
            "IN AUTO_CENTER_PROGRESS_FB[4] = 32750",
            "IN IN_USED_IN_ONE_PROGRAM_FB[4] = 1",
            "IN IN_USED_IN_ONE_PREVIEW_FB[4] = 1",
            "IN IN_NAME_FB[4] = C",
            "IN IN_NAME_FB[4] = CD",
            "IN IN_SIGNAL_FORMAT_FB[4] = E",
            "IN IN_SIGNAL_FORMAT_FB[4] = EF",
            "IN IN_NAME_FB[4] = No label",
        }, session.Run( "LIVECORE INava3,1", "LIVECORE INpav3,2,1", "LIVECORE INplg3,2", "LIVECORE ISsva3,2,1",
            "LIVECORE ISiwi3,2,1920", "LIVECORE ISihe3,2,1080", "LIVECORE IShdc3,2,1", "LIVECORE INasi3,1",
            "LIVECORE INain3,1", "LIVECORE INfrz3,1", "LIVECORE INaip3,50", "LIVECORE TAopr4,1", "LIVECORE TAopw4,1",
            "LIVECORE LBInp3,2,0,67", "LIVECORE LBInp3,2,1,68", "LIVECORE IScfn3,2,0,69", "LIVECORE IScfn3,2,1,70",
            "LIVECORE IScfn3,1,2,71", "LIVECORE LBInp3,2,0,0" ) );
    }

    [Fact]
    public void AReplyInTwoPiecesIsReadOnceItsLineEnds()
    {
        // The first piece has no line end, so nothing prints until the second piece completes
        // INava3,1. The five-second limit turns a wait that never ends into a failure.
        Assert.Equal( new[] { "IN IN_AVAILABLE_FB[4] = 1" },
            new Session().RunWithin5Seconds( "IN FROM_LIVECORE INava3", "LIVECORE ,1" ) );
    }

    [Fact]
    public void CommandsBeforeTheFirstRefreshAndUnknownRepliesDoNothing()
    {
        var session = new Session();
        // Each of the five commands gets the not-initialized message. The replies with an unknown
        // prefix or an unknown IN suffix print nothing.
        Assert.Equal( Enumerable.Repeat( "IN MESSAGE_TXT[1] = Module not initialized", 5 ),
            session.Run( "IN CHECK_INPUT_INFOS_PB[4]", "IN IN_AUTO_SETTING_PB[4]", "IN IN_AUTO_CENTER_PB[4]", "IN IN_FREEZE_PB[4]",
                "IN IN_PLUG_SELECT[4] 2", "LIVECORE XXfoo3,1", "LIVECORE INxyz3,1" ) );
    }
}
