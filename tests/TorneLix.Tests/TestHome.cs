using System;
using System.IO;
using System.Runtime.CompilerServices;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace System.Runtime.CompilerServices {
    [AttributeUsage(AttributeTargets.Method, Inherited = false)]
    internal sealed class ModuleInitializerAttribute : Attribute { }
}

namespace TorneLix.Tests {
    /// <summary>
    /// The app keeps its files under LocalApplicationData, which Mono takes from XDG_DATA_HOME.
    /// It is pointed at a folder emptied before any app class reads it, so tests never touch a real
    /// profile and start from nothing.
    /// </summary>
    internal static class TestHome {
        internal static string Root;

        [ModuleInitializer]
        internal static void Init() {
            Root = Path.Combine(Path.GetTempPath(), "tornelix-tests");
            if (Directory.Exists(Root)) Directory.Delete(Root, true);
            Directory.CreateDirectory(Root);
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", Root);
        }

        internal static string App { get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "TorneLixNativeBeta"); } }
    }
}
