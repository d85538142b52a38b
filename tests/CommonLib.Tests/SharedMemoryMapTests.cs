using System;
using System.Diagnostics;
using System.IO;
using System.Runtime.Loader;
using CommonLib.Remoting;
using Xunit;

namespace CommonLib.Tests
{
    // One class, so these tests of the one shared block never run at the same time.
    public class SharedMemoryMapTests
    {
        // With no section left from an earlier run, the first SharedMemoryMap here or in the example creates it.
        static SharedMemoryMapTests()
        {
            File.Delete("/dev/shm/NET-iware_Pro[SharedData]");
        }

        [Fact]
        public void AValueWrittenByTheExampleIsReadHere()
        {
            string nic = "nic-" + Guid.NewGuid().ToString("N");
            var start = new ProcessStartInfo("dotnet") { RedirectStandardOutput = true };
            foreach (string arg in new[] { Path.Combine(AppContext.BaseDirectory, "Example.dll"), "write", nic, "00:11:22:33:44:55", "10.0.0.5", "7" })
            {
                start.ArgumentList.Add(arg);
            }
            using (Process example = Process.Start(start))
            {
                Assert.Equal("WriteMemMap: True", example.StandardOutput.ReadToEnd().Trim());
                example.WaitForExit();
            }

            var data = new SharedMemoryMap.SharedData();
            Assert.True(SharedMemoryMap.GetInstance().ReadMemMap(ref data));
            Assert.Equivalent(new { m_strNIC1 = nic, m_strMACAddress1 = "00:11:22:33:44:55", m_strIPAddress1 = "10.0.0.5", m_nResCode = 7u }, data);
        }

        [Fact]
        public void AStringLongerThanItsFieldComesBackCut()
        {
            var map = SharedMemoryMap.GetInstance();
            var data = new SharedMemoryMap.SharedData { m_strIPAddress1 = "192.168.100.200:8080" };
            Assert.True(map.WriteMemMap(data));

            var read = new SharedMemoryMap.SharedData();
            Assert.True(map.ReadMemMap(ref read));
            Assert.Equal("192.168.100.200", read.m_strIPAddress1);
        }

        [Fact]
        public void AfterDisposeReadAndWriteFail()
        {
            // A second copy of the library in its own load context has its own instance, so disposing
            // it leaves the one the other tests use open.
            var context = new AssemblyLoadContext("dispose", isCollectible: true);
            Type mapType = context.LoadFromAssemblyPath(typeof(SharedMemoryMap).Assembly.Location).GetType(typeof(SharedMemoryMap).FullName);
            var map = (IDisposable)mapType.GetMethod("GetInstance").Invoke(null, null);
            object[] data = { Activator.CreateInstance(mapType.GetNestedType("SharedData")) };
            Func<string, bool> call = name => (bool)mapType.GetMethod(name).Invoke(map, data);

            Assert.True(call("ReadMemMap"));
            map.Dispose();
            Assert.False(call("ReadMemMap"));
            Assert.False(call("WriteMemMap"));
            context.Unload();
        }
    }
}
