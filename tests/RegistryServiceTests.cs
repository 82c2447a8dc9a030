/*
 * Checks that RegistryService.Name falls back to the exe file name without its folder and
 * extension, AccessGate.Console here, and that a Name that was set explicitly takes precedence.
 */
using VALRELIO.Services.AccessGate.ServiceInterface.Model;
using Xunit;

namespace VALRELIO.Services.AccessGate.ServiceInterface.Tests
{
    public class RegistryServiceTests
    {
        [Fact]
        public void NameComesFromTheExeFileUnlessSet()
        {
            var service = new RegistryService { ServiceExeFilePath = @"C:\VALRELIO\Services\AccessGate.Console.exe" };
            var named = new RegistryService { ServiceExeFilePath = @"C:\VALRELIO\gate.exe", Name = "Gate" };

            Assert.Equal("AccessGate.Console", service.Name);
            Assert.Equal("Gate", named.Name);
        }
    }
}
