/*
 * Prints the paths of six per-user and machine-wide special folders, each after a label, then
 * waits for a keypress before exiting.
 */
using System;

namespace DirStructure
{
    class Program
    {
        static void Main(string[] args)
        {

            Console.WriteLine("Display the Special Folder path in Microsoft Windows:");
            // Personal is the same enum value as MyDocuments; where a folder has no mapping,
            // GetFolderPath returns an empty string and only the label prints.
            Console.WriteLine( "User specific Documents: " + Environment.GetFolderPath(Environment.SpecialFolder.Personal));
            Console.WriteLine("User specific data for Roaming users: " + Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData));
            Console.WriteLine("User specific data that is local to the system: " + Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData));
            Console.WriteLine("Program Files: " + Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles));
            Console.WriteLine("Program files that are shared among different programs: " + Environment.GetFolderPath(Environment.SpecialFolder.CommonProgramFiles));
            Console.WriteLine("Application data common to all Users: " + Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData));
            Console.WriteLine();
            Console.WriteLine("Press any key to exit...");
            // Blocks until a key is pressed, so the output stays visible in its own window.
            Console.ReadKey();
        }
    }
}
