using System;
using System.IO;
using System.Reflection;
using Xunit;

namespace MyAsposeApp.Tests
{
    public class ProgramTests
    {
        // Runs the private Main; returns what it prints.
        private static string Run(params string[] args)
        {
            var output = new StringWriter();
            Console.SetOut(output);
            Type.GetType("MyAsposeApp.Program, Program")
                .GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static)
                .Invoke(null, new object[] { args });
            return output.ToString();
        }

        [Fact]
        public void NoArgumentPrintsNothing()
        {
            Assert.Equal("", Run());
        }

        // The licence string is a placeholder, so every file is refused and left as it was.
        [Theory]
        [InlineData(".docx")]
        [InlineData(".xlsx")]
        [InlineData(".txt")]
        public void FileIsRefusedAndLeftAsItWas(string extension)
        {
            string path = Path.GetRandomFileName() + extension;
            File.WriteAllText(path, "content");
            Assert.StartsWith("发生错误：", Run(path));
            Assert.Equal("content", File.ReadAllText(path));
            Assert.Equal(1, Environment.ExitCode);
            File.Delete(path);
        }
    }
}
