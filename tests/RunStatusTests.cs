/*
 * Checks the statuses the model derives from RelComputerService entries: the status of a service
 * on a computer, a ServiceStore's overall state, and a computer's online state and children.
 * Computer data comes from the static tables of the test PlatSettingProvider.
 */
using System.Collections.Generic;
using VALRELIO.Services.AccessGate.ServiceInterface.Model;
using Xunit;

namespace VALRELIO.Services.AccessGate.ServiceInterface.Tests
{
    public class RunStatusTests
    {
        /// <summary>
        /// Every entry is placed on computer pc, the key under which the first test stores its
        /// computer.
        /// </summary>
        private static RelComputerService Rel(string serviceId, bool isOpen, RunProcessedStatus status)
        {
            return new RelComputerService { ComputerId = "pc", ServiceId = serviceId, IsOpen = isOpen, RunStatus = status };
        }

        [Fact]
        public void ServerStatusFollowsTheServicesOfTheComputer()
        {
            PlatSettingProvider.Computers["pc"] = new ServiceComputer
            {
                RelComputerService = new List<RelComputerService>
                {
                    Rel("running", true, RunProcessedStatus.Running), Rel("running", true, RunProcessedStatus.Running),
                    Rel("stopped", true, RunProcessedStatus.Stopped),
                    Rel("closed", false, RunProcessedStatus.Running), Rel("closed", false, RunProcessedStatus.Stopped),
                    Rel("partly", true, RunProcessedStatus.Running), Rel("partly", false, RunProcessedStatus.Stopped),
                    Rel("pending", true, RunProcessedStatus.StartPending)
                }
            };
            // Its own service id and status do not matter. The service to check is passed by id
            // and looked up among the entries of pc.
            var rel = Rel("any", true, RunProcessedStatus.Running);

            // When pc has no entry with this id, the result is Deleted.
            Assert.Equal(RunningStatus.Deleted, rel.GetServerStatus("missing"));
            Assert.Equal(new KeyValuePair<RunningStatus, string>(RunningStatus.InService, ""), rel.GetServerStatusAndMsg("running"));
            Assert.Equal(RunningStatus.Stoped, rel.GetServerStatus("stopped"));
            // Entries that exist but are all closed give NotFind, whatever their run status.
            Assert.Equal(RunningStatus.NotFind, rel.GetServerStatus("closed"));
            // A running open entry that has a closed sibling still counts as InService but comes
            // with a message; fully open running entries give an empty message.
            Assert.Equal(new KeyValuePair<RunningStatus, string>(RunningStatus.InService, "需要检查某网络地址对应的服务，暂未启用"), rel.GetServerStatusAndMsg("partly"));
            // A pending start gives Abnormal.
            Assert.Equal(RunningStatus.Abnormal, rel.GetServerStatus("pending"));
        }

        [Fact]
        public void PlatRunningStateFollowsTheServiceInstances()
        {
            var store = new ServiceStore();
            // With no instances the state is NotFind. One stopped instance gives Stoped, and
            // adding a running one raises it to InService.
            Assert.Equal(RunningStatus.NotFind, store.PlatRunningState);

            store.RelComputerService.Add(Rel("s", true, RunProcessedStatus.Stopped));
            Assert.Equal(RunningStatus.Stoped, store.PlatRunningState);

            store.RelComputerService.Add(Rel("s", true, RunProcessedStatus.Running));
            Assert.Equal(RunningStatus.InService, store.PlatRunningState);

            // Closed instances are ignored, even a running one, so the state goes back to NotFind.
            store.RelComputerService = new List<RelComputerService> { Rel("s", false, RunProcessedStatus.Running), Rel("s", false, RunProcessedStatus.Stopped) };
            Assert.Equal(RunningStatus.NotFind, store.PlatRunningState);

            store.RelComputerService.Add(Rel("s", true, RunProcessedStatus.StopPending));
            // An open instance in StopPending counts as stopped.
            Assert.Equal(RunningStatus.Stoped, store.PlatRunningState);
        }

        [Fact]
        public void ComputerIsOnLineOnlyWhenEnabledAndListsChildrenOnlyInACluster()
        {
            var children = new List<ServiceComputer> { new ServiceComputer { ComputerId = "a" }, new ServiceComputer { ComputerId = "b" } };
            PlatSettingProvider.Children["root"] = children;
            var computer = new ServiceComputer { ComputerId = "root", ComputerOnlineStatus = ComputerOnlineStatus.OnLine };

            // Setting OnLine does not take effect while the computer is not Enabled; after it is
            // enabled, the same assignment holds.
            Assert.Equal(ComputerOnlineStatus.OffLine, computer.ComputerOnlineStatus);
            computer.ComputerConfigStatus = ComputerConfigStatus.Enabled;
            computer.ComputerOnlineStatus = ComputerOnlineStatus.OnLine;
            Assert.Equal(ComputerOnlineStatus.OnLine, computer.ComputerOnlineStatus);

            // Without IsCluster the list is empty, even though Children holds entries for root.
            // With IsCluster set, it is the stored list itself.
            Assert.Empty(computer.ServiceComputers);
            computer.IsCluster = true;
            Assert.Same(children, computer.ServiceComputers);
        }
    }
}
