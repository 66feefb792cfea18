/*
 * Formats all of standard input as the reply to MAL, prints it, and also prints its bit pattern
 * when the reply is whole.
 */
using System;
namespace SolriNor
{
    class Program
    {
        static void Main()
        {
            clsCommands commands = new clsCommands();
            commands.CommandSent = commands.MAL;
            string reply = commands.FormatSyvoNorResponse(Console.In.ReadToEnd());
            Console.WriteLine(reply);
            // The point check keeps replies such as 12.5, which pass IsNumeric, away from
            // Convert.ToInt32.
            if (commands.IsNumeric(reply) && reply.IndexOf(".") < 0)
            {
                Console.WriteLine(clsCommands.GetIntBinaryString(Convert.ToInt32(reply)));
            }
        }
    }
}
