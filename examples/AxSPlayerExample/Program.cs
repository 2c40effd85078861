/*
 * Exits with 2 on a wrong argument count and 1 when the file can't be opened, and otherwise with 0
 * after it has made every call. The calls run in a fixed order because each move starts from the
 * frame the last one left. The event handlers print as the calls raise them, so each event line
 * comes before the line of the call that raised it.
 */
using System;
using System.IO;
using AxSPLAYERLib;
using SPLAYERLib;

namespace AxSPlayerExample
{
    // Opens the .ser file named on the command line in an AxSPlayer, with the DSPlayer stand-in
    // attached in place of the ActiveX control, and prints each result and each event it raises.
    class Program
    {
        static int Main(string[] args)
        {
            if (args.Length != 1)
            {
                Console.WriteLine("usage: AxSPlayerExample FILE.ser");
                return 2;
            }
            AxSPlayer player = new AxSPlayer();
            // AttachTo has to run before any player call. DSPlayer keeps the multicaster as its
            // event sink and calls it on each move, play and stop.
            new DSPlayer(8).AttachTo(player, new AxSPlayerEventMulticaster(player));
            player.MoveFirstEvent += (sender, e) => Console.WriteLine("  event MoveFirstEvent " + e.nReserved);
            player.MoveNextEvent += (sender, e) => Console.WriteLine("  event MoveNextEvent " + e.nReserved);
            player.MoveLastEvent += (sender, e) => Console.WriteLine("  event MoveLastEvent " + e.nReserved);
            player.MoveEndEvent += (sender, e) => Console.WriteLine("  event MoveEndEvent " + e.nReserved);
            player.MoveToEvent += (sender, e) => Console.WriteLine("  event MoveToEvent " + e.nPos);
            player.PlayEvent += (sender, e) => Console.WriteLine("  event PlayEvent " + e.nReserved);
            player.StopEvent += (sender, e) => Console.WriteLine("  event StopEvent " + e.nReserved);

            // DSPlayer gives 1 when the path does not exist and 0 when it reads the file, so any
            // nonzero result is taken as a missing file.
            int opened = player.SetSerFileName(args[0]);
            if (opened != 0)
            {
                Console.WriteLine("no such file: " + args[0]);
                return 1;
            }
            Console.WriteLine("SetSerFileName: " + opened + ", SerFilePath " + player.SerFilePath);
            // With 8 frames the frame goes from 0 to 1, then to 2. MoveLast steps back to 1,
            // MoveEnd goes to 7, MoveTo(3) gives 3 and MoveFirst gives 0.
            Console.WriteLine("MoveNext: " + player.MoveNext() + ", frame " + player.GetCurrentFrameNo());
            Console.WriteLine("MoveNext: " + player.MoveNext() + ", frame " + player.GetCurrentFrameNo());
            Console.WriteLine("MoveLast: " + player.MoveLast() + ", frame " + player.GetCurrentFrameNo());
            Console.WriteLine("MoveEnd: " + player.MoveEnd() + ", frame " + player.GetCurrentFrameNo());
            Console.WriteLine("MoveTo(3): " + player.MoveTo(3) + ", frame " + player.GetCurrentFrameNo());
            Console.WriteLine("MoveFirst: " + player.MoveFirst() + ", frame " + player.GetCurrentFrameNo());
            player.SetPlaySpeed(2);
            Console.WriteLine("SetPlaySpeed(2), GetPlaySpeed: " + player.GetPlaySpeed());
            Console.WriteLine("Play: " + player.Play());
            Console.WriteLine("Stop: " + player.Stop());
            // Only min(16, file length) bytes are copied, so a shorter file leaves zeros at the
            // end of the buffer.
            byte[] head = new byte[16];
            Console.WriteLine("GetSerHeadInfo: " + player.GetSerHeadInfo(head, head.Length) + ", " + BitConverter.ToString(head));
            // For example "rec.ser" becomes "rec.copy.ser" in the same folder as the full path of
            // the input.
            string copy = Path.ChangeExtension(Path.GetFullPath(args[0]), ".copy.ser");
            Console.WriteLine("SaveToLocal(" + copy + "): " + player.SaveToLocal(copy, 0));
            return 0;
        }
    }
}
