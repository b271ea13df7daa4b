/*
 * Declares the program entry point, whose Main body is empty.
 */
using System.Resources;

namespace Resource
{
    class Program
    {
        static void Main(string[] args)
        {
        }
    }
}
