/*
 * Opens the built Setup.Bootstrapper.dll beside the test binaries through metadata only, without
 * loading it, and checks that each listed type declares a pageContent field.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection.Metadata;
using System.Reflection.PortableExecutable;
using Xunit;

namespace Setup.Bootstrapper.Tests
{
    /// <summary>
    /// Reads the built library: each page area holds the pageContent slot that its XAML names.
    /// </summary>
    public class PageAreaTests
    {
        [Theory]
        [InlineData("PageArea")]
        [InlineData("PageFullArea")]
        public void AreaHoldsPageContent(string area)
        {
            // If the library is not copied to the output folder, File.OpenRead throws and the test
            // fails.
            using var pe = new PEReader(File.OpenRead(Path.Combine(AppContext.BaseDirectory, "Setup.Bootstrapper.dll")));
            var md = pe.GetMetadataReader();
            // Single throws when no type, or more than one, matches the namespace and name.
            var type = md.TypeDefinitions.Select(md.GetTypeDefinition)
                .Single(t => md.GetString(t.Namespace) == "Setup.Bootstrapper" && md.GetString(t.Name) == area);
            // Only fields declared on this type definition are listed, not inherited ones.
            Assert.Contains("pageContent", type.GetFields().Select(f => md.GetString(md.GetFieldDefinition(f).Name)));
        }
    }
}
