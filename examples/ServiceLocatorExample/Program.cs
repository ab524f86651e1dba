using System;
using ServiceLocator;

namespace ServiceLocatorExample
{
    /// <summary>
    /// The contract the example registers its service under.
    /// </summary>
    public interface IGreeter
    {
        string Greet(string name);
    }

    /// <summary>
    /// The concrete service: greets a name.
    /// </summary>
    public class Greeter : IGreeter
    {
        public string Greet(string name)
        {
            return "Hello, " + name + "!";
        }
    }

    public static class Program
    {
        /// <summary>
        /// Adds a greeter under its interface, resolves it and greets the first argument.
        /// </summary>
        public static void Main(string[] args)
        {
            ServiceContainer.Instance.AddService<IGreeter>(new Greeter());
            IGreeter greeter = ServiceContainer.Instance.GetService<IGreeter>();
            Console.WriteLine(greeter.Greet(args.Length > 0 ? args[0] : "world"));
        }
    }
}
