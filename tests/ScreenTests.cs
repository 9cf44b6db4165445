/*
 * Tests of the SCREEN module for screen 0, whose device lines end in \r\n rather than \n. The
 * shared refreshed session starts with two valid layers and the screen available. Tests that need
 * another layer count set it by reply. The availability test restores availability afterwards,
 * because later tests in the class reuse the session. Layer and background indexes in commands and
 * feedback are one above the device layer numbers.
 */
namespace LiveCore.Tests;

public class ScreenRefreshed : Refreshed
{
    public ScreenRefreshed() : base( "SCREEN", "LIVECORE SCmly0,2", "LIVECORE SPise0,1" ) { }
}

public class ScreenTests : IClassFixture<ScreenRefreshed>
{
    const string NotReady = "SCREEN MESSAGE_TXT[1] = Module screen not initialized OR Screen not available";
    readonly ScreenRefreshed module;

    public ScreenTests( ScreenRefreshed module ) { this.module = module; }

    /// <summary>
    /// For one layer, the SPPEi, SPPNi and PRbst queries, each for main (second field 0) and
    /// preview (1), joined in one send line.
    /// </summary>
    static string Layer( int layer ) => "SCREEN TO_LIVECORE[1] = " + Refreshed.Batch( 0, 2, q => $@"0,0,{layer},{new[] { "SPPEi", "SPPNi", "PRbst" }[q]}\r\n0,1,{layer},{new[] { "SPPEi", "SPPNi", "PRbst" }[q]}\r\n" );

    /// <summary>
    /// The lines sent after the screen's own queries: one per valid layer, then take and T-bar
    /// state, then labels 0 to 15. With the two layers set in the setup, only layers 0 and 1
    /// appear.
    /// </summary>
    static readonly string[] ScreenQueries =
    {
        Layer( 0 ), Layer( 1 ), @"SCREEN TO_LIVECORE[1] = 0,SPCtk\r\n", @"SCREEN TO_LIVECORE[1] = 0,SPCtb\r\n",
        "SCREEN TO_LIVECORE[1] = " + Refreshed.Batch( 0, 15, p => $@"0,{p},LBScr\r\n" ),
    };

    [Fact]
    public void RefreshAllQueriesTheScreenAndItsValidLayers()
    {
        var expected = new List<string>
        {
            "SCREEN REFRESH_IN_PROGRESS_FB = 1",
            "SCREEN MESSAGE_TXT[1] = Module screen1  initializing",
            @"SCREEN TO_LIVECORE[1] = 0,SCmly\r\n0,SCssh\r\n0,SCssv\r\n0,SPise\r\n0,PEsps\r\n0,PEzms\r\n",
        };
        expected.AddRange( ScreenQueries );
        expected.AddRange( Refreshed.Ending( "SCREEN", "Module screen1 initialized" ) );
        Assert.Equal( expected, module.Refresh );
    }

    [Fact]
    public void RefreshScreenQueriesAgainWithoutStatusOrPulse()
    {
        // Sets two layers again in case an earlier test changed the count. This refresh skips the
        // availability, PEsps and PEzms queries, the messages and the next-module pulse.
        module.Session.Run( "LIVECORE SCmly0,2" );
        var expected = new List<string> { "SCREEN REFRESH_IN_PROGRESS_FB = 1", @"SCREEN TO_LIVECORE[1] = 0,SCmly\r\n0,SCssh\r\n0,SCssv\r\n" };
        expected.AddRange( ScreenQueries );
        expected.Add( "SCREEN REFRESH_IN_PROGRESS_FB = 0" );
        Assert.Equal( expected, module.Session.Run( "SCREEN REFRESH_SCREEN_PB" ) );
    }

    [Fact]
    public void CheckLayerInfosTakesOnlyValidLayers()
    {
        // With two layers, index 2 is layer 1 and valid. Index 3 is layer 2, so it only prints
        // Layer not valid.
        module.Session.Run( "LIVECORE SCmly0,2" );
        Assert.Equal( new[]
        {
            "SCREEN REFRESH_IN_PROGRESS_FB = 1", Layer( 1 ), "SCREEN REFRESH_IN_PROGRESS_FB = 0",
            "SCREEN REFRESH_IN_PROGRESS_FB = 1", "SCREEN MESSAGE_TXT[1] = Layer not valid", "SCREEN REFRESH_IN_PROGRESS_FB = 0",
        }, module.Session.Run( "SCREEN CHECK_LAYER_INFOS_PB[2]", "SCREEN CHECK_LAYER_INFOS_PB[3]" ) );
    }

    [Fact]
    public void TakeSendsATake()
    {
        Assert.Equal( new[] { @"SCREEN TO_LIVECORE[1] = 0,1SPCtk\r\n" }, module.Session.Run( "SCREEN SCREEN_TAKE_PB[1]" ) );
    }

    [Fact]
    public void TbarSendsItsPosition()
    {
        Assert.Equal( new[] { @"SCREEN TO_LIVECORE[1] = 0,512SPCtb\r\n" }, module.Session.Run( "SCREEN SCREEN_TBAR_SET[1] 512" ) );
    }

    [Fact]
    public void LayerInputGoesToMainOrPreview()
    {
        module.Session.Run( "LIVECORE SCmly0,4" );
        // Four layers make index 3 valid as layer 2. The second field picks main 0 or preview 1.
        Assert.Equal( new[] { @"SCREEN TO_LIVECORE[1] = 0,0,2,7SPPEi\r\n", @"SCREEN TO_LIVECORE[1] = 0,1,2,7SPPEi\r\n" },
            module.Session.Run( "SCREEN LAYER_INPUT_FOR_MAIN_SEL[3] 7", "SCREEN LAYER_INPUT_FOR_PREVIEW_SEL[3] 7" ) );
    }

    [Fact]
    public void BackgroundInputTakesUpToEight()
    {
        // Background 5 goes out with 1GCupd in the same line. Background 9 is past 8 and is
        // refused.
        Assert.Equal( new[]
        {
            @"SCREEN TO_LIVECORE[1] = 0,0,5SPPNi\r\n1GCupd\r\n",
            @"SCREEN TO_LIVECORE[1] = 0,1,5SPPNi\r\n1GCupd\r\n",
            "SCREEN MESSAGE_TXT[1] = Background not valid",
        }, module.Session.Run( "SCREEN BACKGROUND_INPUT_FOR_MAIN_SEL[1] 5", "SCREEN BACKGROUND_INPUT_FOR_PREVIEW_SEL[1] 5", "SCREEN BACKGROUND_INPUT_FOR_MAIN_SEL[1] 9" ) );
    }

    [Fact]
    public void BorderStyleAsksBothStatusesThenSetsTheStyle()
    {
        module.Session.Run( "LIVECORE SCmly0,4" );
        // Each press first asks GCsta, and the status reply picks the second query. With status 0,
        // a main press asks GCpdn and a preview press asks GCpup. Status 1 gives main GCpup, and
        // status 3 gives preview GCpdn. That query's answer becomes PRbst's second field, followed
        // by the layer (index − 1) and the style. Edge sends 1, shadow edge 4, off 0 and smooth
        // edge 3.
        Assert.Equal( new[]
        {
            @"SCREEN TO_LIVECORE[1] = 0,GCsta\r\n", @"SCREEN TO_LIVECORE[1] = 0,GCpdn\r\n", @"SCREEN TO_LIVECORE[1] = 0,1,2,1PRbst\r\n1GCupd\r\n",
            @"SCREEN TO_LIVECORE[1] = 0,GCsta\r\n", @"SCREEN TO_LIVECORE[1] = 0,GCpup\r\n", @"SCREEN TO_LIVECORE[1] = 0,0,1,4PRbst\r\n1GCupd\r\n",
            @"SCREEN TO_LIVECORE[1] = 0,GCsta\r\n", @"SCREEN TO_LIVECORE[1] = 0,GCpup\r\n", @"SCREEN TO_LIVECORE[1] = 0,1,0,0PRbst\r\n1GCupd\r\n",
            @"SCREEN TO_LIVECORE[1] = 0,GCsta\r\n", @"SCREEN TO_LIVECORE[1] = 0,GCpdn\r\n", @"SCREEN TO_LIVECORE[1] = 0,0,3,3PRbst\r\n1GCupd\r\n",
        }, module.Session.Run(
            "SCREEN LAYER_BORDER_EDGE_FOR_MAIN_PB[3]", "LIVECORE GCsta0,0", "LIVECORE GCpdn0,1",
            "SCREEN LAYER_BORDER_SHADOW_EDGE_FOR_PREVIEW_PB[2]", "LIVECORE GCsta0,0", "LIVECORE GCpup0,0",
            "SCREEN LAYER_BORDER_OFF_FOR_MAIN_PB[1]", "LIVECORE GCsta0,1", "LIVECORE GCpup0,1",
            "SCREEN LAYER_BORDER_SMOTH_EDGE_FOR_PREVIEW_PB[4]", "LIVECORE GCsta0,3", "LIVECORE GCpdn0,0" ) );
    }

    [Fact]
    public void CommandsWaitForAnAvailableScreen()
    {
        // SPise0,0 marks the screen unavailable, and the five commands give four refusals.
        // SPise0,1 restores availability before the assert, so later tests find the screen
        // available even if this one fails.
        module.Session.Run( "LIVECORE SCmly0,4", "LIVECORE SPise0,0" );
        var printed = module.Session.Run( "SCREEN REFRESH_SCREEN_PB", "SCREEN CHECK_LAYER_INFOS_PB[2]", "SCREEN LAYER_INPUT_FOR_MAIN_SEL[3] 7",
            "SCREEN BACKGROUND_INPUT_FOR_PREVIEW_SEL[1] 5", "SCREEN LAYER_BORDER_EDGE_FOR_MAIN_PB[3]" );
        module.Session.Run( "LIVECORE SPise0,1" );
        Assert.Equal( Enumerable.Repeat( NotReady, 4 ), printed );
    }
}

public class ScreenReplyTests
{
    [Fact]
    public void EachReplyForThisScreenReachesItsFeedback()
    {
        var session = new Session();
        // Replies for screen 0 reach their feedbacks, and two label codes build the name A then
        // AB. The take ending with 0 sends the PI queries. SCmly1,9, for screen 1, prints nothing.
        Assert.Equal( new[]
        {
            "SCREEN BACKGROUND_INPUT_FOR_MAIN_FB[1] = 5",
            "SCREEN LAYER_INPUT_FOR_MAIN_FB[3] = 7",
            "SCREEN LAYER_INPUT_FOR_PREVIEW_FB[3] = 8",
            "SCREEN SCREEN_TAKE_FB[1] = 1",
            "SCREEN SCREEN_TAKE_FB[1] = 0",
            @"SCREEN TO_LIVECORE[1] = 0,0,PIpid\r\n0,1,PIpid\r\n0,0,PIwus\r\n0,1,PIwus\r\n",
            "SCREEN SCREEN_TBAR_FB[1] = 512",
            "SCREEN NB_LAYER_VALID_FB = 4",
            "SCREEN SCREEN_AVAILABLE_FB = 1",
            "SCREEN SCREEN_IS_PL_FB[1] = 1",
            "SCREEN SCREEN_Z_MIXING_STATUS_FB[1] = 1",
            "SCREEN SCREEN_WIDTH_FB = 1920",
            "SCREEN SCREEN_HEIGHT_FB = 1080",
            "SCREEN SCREEN_NAME_FB[1] = A",
            "SCREEN SCREEN_NAME_FB[1] = AB",
        }, session.Run( "LIVECORE SPPNi0,0,5", "LIVECORE SPPEi0,0,2,7", "LIVECORE SPPEi0,1,2,8", "LIVECORE SPCtk0,1",
            "LIVECORE SPCtk0,0", "LIVECORE SPCtb0,512", "LIVECORE SCmly0,4", "LIVECORE SPise0,1", "LIVECORE PEsps0,1",
            "LIVECORE PEzms0,1", "LIVECORE SCssh0,1920", "LIVECORE SCssv0,1080", "LIVECORE LBScr0,0,65", "LIVECORE LBScr0,1,66",
            "LIVECORE SCmly1,9" ) );
    }

    [Fact]
    public void AReplyInTwoPiecesIsReadOnceItsLineEnds()
    {
        Assert.Equal( new[] { "SCREEN SCREEN_AVAILABLE_FB = 1" },
            new Session().RunWithin5Seconds( "SCREEN FROM_LIVECORE SPise0", "LIVECORE ,1" ) );
    }

    [Fact]
    public void CommandsBeforeTheFirstRefreshSendNothing()
    {
        var session = new Session( "LIVECORE SPise0,1", "LIVECORE SCmly0,4" );
        // The setup makes the screen available with four layers, yet every command is refused
        // until a refresh.
        Assert.Equal( Enumerable.Repeat( "SCREEN MESSAGE_TXT[1] = Module screen not initialized OR Screen not available", 4 ),
            session.Run( "SCREEN CHECK_LAYER_INFOS_PB[2]", "SCREEN LAYER_INPUT_FOR_MAIN_SEL[3] 7",
                "SCREEN BACKGROUND_INPUT_FOR_PREVIEW_SEL[1] 5", "SCREEN LAYER_BORDER_EDGE_FOR_MAIN_PB[3]" ) );
    }
}
