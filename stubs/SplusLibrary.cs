// Stand-in for the control processor's runtime (Crestron.Logos.SplusLibrary): the SIMPL+ system
// functions the module files call. Positions are 1-based, as in SIMPL+; Delay and Pulse count
// hundredths of a second of real time.
using System;
using System.Threading;
using Crestron.Logos.SplusObjects;

namespace Crestron.Logos.SplusLibrary
{
    public static class Functions
    {
        public static bool TestForTrue( int value ) { return value != 0; }
        public static int BoolToInt( bool value ) { return value ? 1 : 0; }
        public static int Not( int value ) { return value == 0 ? 1 : 0; }

        public static string ItoA( int value ) { return value.ToString(); }
        public static string Chr( int code ) { return ((char)code).ToString(); }

        /// <summary>The number at the start of the text, up to the first non-digit; 0 if none.</summary>
        public static int Atoi( string text )
        {
            int value = 0;
            foreach( char c in text )
            {
                if( c < '0' || c > '9' )
                    break;
                value = value * 10 + (c - '0');
            }
            return value;
        }

        public static int Length( string text ) { return text.Length; }

        public static int Find( string match, string source ) { return Find( match, source, 1 ); }
        public static int Find( string match, string source, int start )
        {
            if( start < 1 || start > source.Length )
                return 0;
            return source.IndexOf( match, start - 1, StringComparison.Ordinal ) + 1;
        }

        /// <summary>
        /// Cuts the text up to and including the match out of the source and returns it; returns ""
        /// and leaves the source alone when there is no match.
        /// </summary>
        public static string Remove( string match, CrestronString source ) { return Remove( match, source, 1 ); }
        public static string Remove( string match, CrestronString source, int start )
        {
            string text = source;
            int found = Find( match, text, start );
            if( found == 0 )
                return "";
            int end = found - 1 + match.Length;
            source.UpdateValue( text.Substring( end ) );
            return text.Substring( 0, end );
        }

        public static string Left( string text, int count )
        {
            return text.Substring( 0, Math.Clamp( count, 0, text.Length ) );
        }

        public static string Mid( string text, int start, int count )
        {
            int from = Math.Clamp( start - 1, 0, text.Length );
            return text.Substring( from, Math.Clamp( count, 0, text.Length - from ) );
        }

        public static void Delay( int hundredths ) { Thread.Sleep( hundredths * 10 ); }

        public static void Pulse( int hundredths, DigitalOutput output )
        {
            output.Value = 1;
            Delay( hundredths );
            output.Value = 0;
        }

        /// <summary>Lets other work run; every handler here already runs to its end in turn.</summary>
        public static void ProcessLogic() { Thread.Yield(); }

        public static int GetLastModifiedArrayIndex( SignalEventArgs args ) { return args.Signal.ArrayIndex; }
    }
}
