/*
 * Uses xUnit to check the text that ErrorInfo builds and the version attributes stamped on the
 * assembly: a wrapped exception lists the outer message and frame before the inner ones, and an
 * exception never thrown yields its message alone.
 */
using System;
using System.Reflection;
using Xunit;

namespace ExceptionExtensionProject
{
    public class ExceptionExtensionTests
    {
        private static void Throw()
        {
            throw new FormatException("inner");
        }

        [Fact]
        public void ListsCallerFirstThenInner()
        {
            string info = null;
            try
            {
                try
                {
                    Throw();
                }
                catch (Exception ex)
                {
                    throw new InvalidOperationException("outer", ex);
                }
            }
            catch (Exception ex)
            {
                // Carriage returns are stripped so that the pattern, written with bare \n, matches
                // whichever newline the platform uses.
                info = ex.ErrorInfo().Replace("\r", "");
            }
            // The inner exception's frames run from the catching test method down to Throw.
            Assert.Matches(@"^outer\n\n\[ListsCallerFirstThenInner \(26,\d+\)\]\n\ninner\n\n\[ListsCallerFirstThenInner \(22,\d+\)\]\n\n\[Throw \(11,\d+\)\]\n$", info);
        }

        [Fact]
        public void NeverThrownGivesMessageOnly()
        {
            // Without a stack trace, ErrorInfo returns only the message plus a newline.
            Assert.Equal("never thrown" + Environment.NewLine, new Exception("never thrown").ErrorInfo());
        }

        [Fact]
        public void AssemblyCarriesVersionInfo()
        {
            Assembly assembly = typeof(ExceptionExtension).Assembly;
            Assert.Equal("1.1.61.0", assembly.GetName().Version.ToString());
            Assert.Equal("1.1.61.0", assembly.GetCustomAttribute<AssemblyInformationalVersionAttribute>().InformationalVersion);
        }
    }
}
