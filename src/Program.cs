/*
 * Prints the volume serial number of the first logical disk that reports one, then waits for a
 * key.
 */
using System;

namespace gethwid
{
    class Program
    {
        static void Main(string[] args)
        {

            utilits dados = new utilits();


            // If no disk reports a serial, only the label is printed.
            Console.WriteLine("Seu hwid: " + dados.PegarHWID());

            Console.ReadKey();


        }
    }
}
