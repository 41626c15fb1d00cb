using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using EmbeddedResources;
using Xunit;

// Application.OpenForms spans threads: the tests that open windows run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace EmulatorDatalogger.Tests
{
    public class StartTests
    {
        // Runs Program.Main as the program does, on an STA thread, closing every form that opens and noting its type.
        private static List<Type> RunMain(string systemRoot)
        {
            var opened = new List<Type>();
            Exception error = null;
            var thread = new Thread(() =>
            {
                EventHandler closeForms = (s, e) =>
                {
                    foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                    {
                        opened.Add(form.GetType());
                        form.Close();
                    }
                };
                // Idle fires once Main's message loop has nothing to do, so each open form is
                // recorded and closed and Main can return.
                Application.Idle += closeForms;
                try
                {
                    typeof(Launch.Program).GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
                }
                catch (Exception ex)
                {
                    // Assertions on this thread would not fail the test, so the error is kept and
                    // checked after the join.
                    error = ex;
                }
                Application.Idle -= closeForms;
            });
            // Windows Forms needs a single-threaded apartment for its forms and message loop.
            thread.SetApartmentState(ApartmentState.STA);
            string before = Environment.GetEnvironmentVariable("SystemRoot");
            // SystemRoot is process-wide, so it is restored in finally even when the join
            // assertion fails.
            Environment.SetEnvironmentVariable("SystemRoot", systemRoot);
            try
            {
                thread.Start();
                // A Main that never returns fails after 60 seconds and does not hang the run.
                Assert.True(thread.Join(TimeSpan.FromSeconds(60)), "Program.Main did not return");
            }
            finally
            {
                Environment.SetEnvironmentVariable("SystemRoot", before);
            }
            Assert.Null(error);
            return opened;
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void MainOpensTheMainWindowOnlyWhenBothFrameworkFoldersExist(bool withV4)
        {
            // A random folder under the temp path stands in for the system root and is deleted
            // recursively afterwards.
            string root = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            string frameworks = Path.Combine(root, "Microsoft.NET", "Framework");
            Directory.CreateDirectory(Path.Combine(frameworks, "v2.0.50727"));
            if (withV4)
            {
                // The v4 folder is named v4.0.30319, so the main window must open when the folder
                // has that full name.
                Directory.CreateDirectory(Path.Combine(frameworks, "v4.0.30319"));
            }
            try
            {
                List<Type> opened = RunMain(root);
                Assert.Equal(withV4, opened.Contains(typeof(Shell.MainForm)));
                Assert.Equal(!withV4, opened.Any(t => t != typeof(Shell.MainForm)));
            }
            finally
            {
                Directory.Delete(root, true);
            }
        }

        [Fact]
        public void ResolverRegisteredAtStartAnswersNullForAnUnknownResource()
        {
            // Registers the resolver directly, without running Main.
            Bootstrap2.StartupHelper.RunInitializer();
            // Mono raises AppDomain.ResourceResolve for a manifest resource that the assembly lacks.
            Assert.Null(typeof(EmbeddedResourceResolver).Assembly.GetManifestResourceStream("No.Such.Resource"));
        }
    }
}
