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
}
