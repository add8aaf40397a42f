/*
 * Starts the Windows on-screen keyboard. On a 64-bit OS it searches the side-by-side store for the
 * first matching folder that holds osk.exe and runs that copy; otherwise it runs osk.exe from the
 * fixed system folder.
 */
using System;
using System.Diagnostics;
using System.IO;

namespace InvokeOSK
{
    class Program
    {
        static void Main(string[] args)
        {
            if (Environment.Is64BitOperatingSystem )
                ShowKeyboard64();
            else
                ShowKeyboard();
        }

        static void ShowKeyboard64()
        {
            string path = @"C:\Windows\winsxs\";
            string mask = "amd64_microsoft-windows-osk";
            // The trailing asterisk matches every folder whose name starts with the mask, and the
            // loop takes the first hit in listing order.
            string[] dirs = Directory.GetDirectories( path, $"{mask}*" );
            string keyboardExe = "";
            foreach ( var dir in dirs)
            {
                string fileName = Path.Combine(dir, "osk.exe");
                if (File.Exists(fileName))
                {
                    keyboardExe = fileName;
                    break;
                }
            }
            // An empty path means no matching folder held osk.exe, so only a message is printed.
            if ( string.IsNullOrWhiteSpace( keyboardExe ) || ! File.Exists( keyboardExe ))
            {
                Console.WriteLine( "OSK.exe not found." );
                return;
            }
            Process.Start(keyboardExe);
        }

        static void ShowKeyboard()
        {
            string keyboardExe = @"C:\windows\system32\osk.exe";
            Process.Start(keyboardExe);
        }
    }
}
