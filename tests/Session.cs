using System;
using System.IO;
using Example;

namespace Tests
{
    /// <summary>
    /// A scene as the example starts it, driven by the commands a user types.
    /// </summary>
    public class Session
    {
        private readonly StringWriter output = new StringWriter();

        public Session(int scene)
        {
            Host = new Host(scene, output);
            Started = Take();
        }

        public Host Host { get; }

        public string[] Started { get; }

        /// <summary>
        /// Runs the commands and returns the lines that they printed.
        /// </summary>
        public string[] Do(params string[] commands)
        {
            foreach (var command in commands)
                Host.Execute(command);
            return Take();
        }

        private string[] Take()
        {
            var lines = output.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
            output.GetStringBuilder().Clear();
            return lines;
        }
    }
}
