/*
 * Prints the first command-line argument as an integer, or else writes the exception chain
 * produced by ErrorInfo.
 */
using System;

namespace ExceptionExtensionProject
{
    internal class Program
    {
        private static void Main(string[] args)
        {
            try
            {
                try
                {
                    Console.WriteLine(int.Parse(args[0]));
                }
                catch (Exception ex)
                {
                    // A missing argument, non-numeric text or an out-of-range value all land here
                    // and stay attached as the inner exception.
                    throw new ArgumentException("The first argument is not a number.", ex);
                }
            }
            catch (Exception ex)
            {
                Console.Write(ex.ErrorInfo());
            }
        }
    }
}
