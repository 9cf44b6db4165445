/*
 * Checks the GPIO module through the host's printed lines. GpioTests share one GpioRefreshed
 * fixture; GpioReplyTests use a new Session per test. Device 0 is the master and device 1 the
 * slave. Outputs 0 to 4 are the master's elements 1 to 5 and outputs 5 to 9 the slave's, so GPoav6
 * reaches SLAVE_AVAILABLE_FB[2].
 */
namespace LiveCore.Tests;

public class GpioRefreshed : Refreshed
{
    public GpioRefreshed() : base( "GPIO" ) { }
}

public class GpioTests : IClassFixture<GpioRefreshed>
{
    readonly GpioRefreshed module;

    public GpioTests( GpioRefreshed module ) { this.module = module; }

    [Fact]
    public void RefreshQueriesBothDevicesEveryInputAndEveryOutput()
    {
        var expected = new List<string>
        {
            "GPIO REFRESH_IN_PROGRESS_FB = 1",
            "GPIO MESSAGE_TXT[1] = Module GPIO initializing",
            @"GPIO TO_LIVECORE[1] = 0,GPiav\n1,GPiav\n",
            @"GPIO TO_LIVECORE[1] = 0,GPist\n1,GPist\n",
        };
        // Each of the 8 inputs is queried on device 0, then on device 1, one line each.
        for( int i = 0; i < 8; i++ )
            expected.AddRange( new[] { $@"GPIO TO_LIVECORE[1] = 0,{i},GPits\n", $@"GPIO TO_LIVECORE[1] = 1,{i},GPits\n" } );
        // Then outputs 0 to 9 are queried for each of the three query kinds.
        foreach( string query in new[] { "GPoav", "GPofa", "GPomo" } )
            expected.AddRange( Enumerable.Range( 0, 10 ).Select( o => $@"GPIO TO_LIVECORE[1] = {o},{query}\n" ) );
        expected.AddRange( Refreshed.Ending( "GPIO", "Module GPIO initialized" ) );
        Assert.Equal( expected, module.Refresh );
    }

    [Fact]
    public void TakeScreenToggleSendsTheOppositeOfItsFeedback()
    {
        // Both devices are available, and master input 3 starts with feedback 0.
        module.Session.Run( "LIVECORE GPiav0,1", "LIVECORE GPiav1,1", "LIVECORE GPits0,3,0" );
        // A set puts the value before the command name, as in `0,3,1GPits`. Feedback 0 sends 1,
        // and once the reply sets it to 1 the next press sends 0. The slave's element 4 is device
        // 1, input 3.
        Assert.Equal( new[] { @"GPIO TO_LIVECORE[1] = 0,3,1GPits\n", "GPIO GPIO_IN_MASTER_TAKE_SCREEN_FB[4] = 1", @"GPIO TO_LIVECORE[1] = 0,3,0GPits\n", @"GPIO TO_LIVECORE[1] = 1,3,1GPits\n" },
            module.Session.Run( "GPIO GPIO_IN_MASTER_TAKE_SCREENX_TOGGLE_PB[4]", "LIVECORE GPits0,3,1", "GPIO GPIO_IN_MASTER_TAKE_SCREENX_TOGGLE_PB[4]",
                "GPIO GPIO_IN_SLAVE_TAKE_SCREENX_TOGGLE_PB[4]" ) );
    }

    [Fact]
    public void OutputToggleSendsTheOppositeOfItsStatus()
    {
        module.Session.Run( "LIVECORE GPoav1,1", "LIVECORE GPoav6,1", "LIVECORE GPofa1,0", "LIVECORE GPofa6,0" );
        // Element 2 is output 1 for the master and output 6 for the slave; a status of 0 sends 1.
        Assert.Equal( new[] { @"GPIO TO_LIVECORE[1] = 1,1GPofa\n", "GPIO GPIO_OUT_MASTER_STATUS_FB[2] = 1", @"GPIO TO_LIVECORE[1] = 1,0GPofa\n", @"GPIO TO_LIVECORE[1] = 6,1GPofa\n" },
            module.Session.Run( "GPIO GPIO_OUT_MASTER_TOGGLE_PB[2]", "LIVECORE GPofa1,1", "GPIO GPIO_OUT_MASTER_TOGGLE_PB[2]", "GPIO GPIO_OUT_SLAVE_TOGGLE_PB[2]" ) );
    }

    [Fact]
    public void OutputModeGoesToTheMasterOrSlaveOutput()
    {
        module.Session.Run( "LIVECORE GPoav1,1", "LIVECORE GPoav6,1" );
        // The typed mode value 3 goes to outputs 1 and 6.
        Assert.Equal( new[] { @"GPIO TO_LIVECORE[1] = 1,3GPomo\n", @"GPIO TO_LIVECORE[1] = 6,3GPomo\n" },
            module.Session.Run( "GPIO GPIO_OUT_MASTER_MODE_SET[2] 3", "GPIO GPIO_OUT_SLAVE_MODE_SET[2] 3" ) );
    }

    [Fact]
    public void UnavailableGpiosSendNothing()
    {
        // Slave inputs, output 2 (master element 3) and output 9 (slave element 5) become
        // unavailable, so each of the four commands sends nothing.
        module.Session.Run( "LIVECORE GPiav1,0", "LIVECORE GPoav2,0", "LIVECORE GPoav9,0" );
        Assert.Equal( Enumerable.Repeat( "GPIO MESSAGE_TXT[1] = GPIO not available", 4 ),
            module.Session.Run( "GPIO GPIO_IN_SLAVE_TAKE_SCREENX_TOGGLE_PB[1]", "GPIO GPIO_OUT_MASTER_TOGGLE_PB[3]",
                "GPIO GPIO_OUT_MASTER_MODE_SET[3] 1", "GPIO GPIO_OUT_SLAVE_MODE_SET[5] 1" ) );
    }
}

public class GpioReplyTests
{
    [Fact]
    public void EachReplyReachesTheMasterOrSlaveFeedback()
    {
        var session = new Session();
        // Input numbers map to element plus one: GPits1,7,1 reaches SLAVE_TAKE_SCREEN_FB[8], and
        // GPofa9 reaches the slave's element 5.
        Assert.Equal( new[]
        {
            "GPIO GPIO_IN_MASTER_AVAILABLE_FB = 1",
            "GPIO GPIO_IN_SLAVE_STATUS_FB = 1",
            "GPIO GPIO_IN_MASTER_TAKE_SCREEN_FB[4] = 1",
            "GPIO GPIO_IN_SLAVE_TAKE_SCREEN_FB[8] = 1",
            "GPIO GPIO_OUT_MASTER_AVAILABLE_FB[3] = 1",
            "GPIO GPIO_OUT_SLAVE_AVAILABLE_FB[2] = 1",
            "GPIO GPIO_OUT_MASTER_STATUS_FB[1] = 1",
            "GPIO GPIO_OUT_SLAVE_STATUS_FB[5] = 1",
            "GPIO GPIO_OUT_SLAVE_MODE_FB[3] = 2",
        }, session.Run( "LIVECORE GPiav0,1", "LIVECORE GPist1,1", "LIVECORE GPits0,3,1", "LIVECORE GPits1,7,1", "LIVECORE GPoav2,1",
            "LIVECORE GPoav6,1", "LIVECORE GPofa0,1", "LIVECORE GPofa9,1", "LIVECORE GPomo7,2" ) );
    }

    [Fact]
    public void AReplyInTwoPiecesIsReadOnceItsLineEnds()
    {
        // The split reply prints once, after LIVECORE's CR LF ends it.
        Assert.Equal( new[] { "GPIO GPIO_IN_MASTER_AVAILABLE_FB = 1" },
            new Session().RunWithin5Seconds( "GPIO FROM_LIVECORE GPiav0", "LIVECORE ,1" ) );
    }

    [Fact]
    public void ButtonsAndModesBeforeTheFirstRefreshSendNothing()
    {
        // Availability replies alone do not unlock buttons or modes before a refresh.
        var session = new Session( "LIVECORE GPiav0,1", "LIVECORE GPoav1,1" );
        Assert.Equal( Enumerable.Repeat( "GPIO MESSAGE_TXT[1] = Module GPIO not initialized", 4 ),
            session.Run( "GPIO GPIO_IN_MASTER_TAKE_SCREENX_TOGGLE_PB[4]", "GPIO GPIO_OUT_MASTER_TOGGLE_PB[2]", "GPIO GPIO_OUT_SLAVE_TOGGLE_PB[2]", "GPIO GPIO_OUT_MASTER_MODE_SET[2] 3" ) );
    }
}
