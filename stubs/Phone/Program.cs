// Stand-in for the phone: runs the app on the platform stand-in, reading commands from the
// keyboard and showing the pages as text.
namespace Phone
{
    static class Program
    {
        static void Main() => new Phone(System.Console.Out).Run(System.Console.In);
    }
}
