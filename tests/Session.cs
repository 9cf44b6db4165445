using System.Text;
using LiveCore;

namespace LiveCore.Tests;

/// <summary>One host, as the program starts it, with its printed lines kept for the test.</summary>
public class Session
{
    readonly StringBuilder printed = new StringBuilder();
    readonly Host host;

    public Session( params string[] setup )
    {
        host = new Host( new StringWriter( printed ) );
        Run( setup );
    }

    /// <summary>Runs the commands and returns the lines they printed.</summary>
    public List<string> Run( params string[] commands )
    {
        int start = printed.Length;
        foreach( string command in commands )
            host.Run( command );
        return printed.ToString( start, printed.Length - start ).Split( Environment.NewLine, StringSplitOptions.RemoveEmptyEntries ).ToList();
    }

    /// <summary>Runs the commands as Run does, and fails the test if they have not ended within five seconds.</summary>
    public List<string> RunWithin5Seconds( params string[] commands )
    {
        Task<List<string>> run = Task.Run( () => Run( commands ) );
        Assert.True( run.Wait( TimeSpan.FromSeconds( 5 ) ), "The commands did not end." );
        return run.Result;
    }
}

/// <summary>A session whose module has had its one refresh, shared by a test class.</summary>
public abstract class Refreshed
{
    protected Refreshed( string module, params string[] setup )
    {
        Session = new Session( setup );
        Refresh = Session.Run( module + " REFRESH_ALL" );
    }

    public Session Session { get; }
    public List<string> Refresh { get; }

    /// <summary>The lines that end every refresh.</summary>
    public static string[] Ending( string module, string message )
    {
        return new[] { $"{module} MESSAGE_TXT[1] = {message}", $"{module} NEXT_MODULE_REFRESH_OS = 1", $"{module} NEXT_MODULE_REFRESH_OS = 0", $"{module} REFRESH_IN_PROGRESS_FB = 0" };
    }

    /// <summary>The device commands for first..last, as the module writes them in one go.</summary>
    public static string Batch( int first, int last, Func<int, string> command )
    {
        return string.Concat( Enumerable.Range( first, last - first + 1 ).Select( command ) );
    }
}
