using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using AppDistributionService.Workflow.Interfaces;

namespace AppDistributionService.Workflow
{
    /// <summary>
    /// Keeps the status entries of the runs in memory, for the life of the service.
    /// </summary>
    public class AppDistributionStatusManager : IAppDistributionStatusManager
    {
        private readonly ConcurrentDictionary<Guid, AppDistributionStatus> _statuses = new ConcurrentDictionary<Guid, AppDistributionStatus>();

        public IEnumerable<AppDistributionStatus> Statuses => _statuses.Values;

        public Task<Guid> Initialize(Guid appId, Guid deploymentId, string appName, string deploymentName)
        {
            var status = new AppDistributionStatus
            {
                Id = Guid.NewGuid(),
                AppId = appId,
                DeploymentId = deploymentId,
                AppName = appName,
                DeploymentName = deploymentName,
                State = "Initialized",
                ModifiedDate = DateTime.UtcNow
            };
            _statuses[status.Id] = status;
            return Task.FromResult(status.Id);
        }

        public Task Start(Guid statusId)
        {
            Update(statusId, "Running", null);
            return Task.CompletedTask;
        }

        public Task Purge(Guid appId, Guid deploymentId)
        {
            foreach (var status in _statuses.Values.Where(s => s.AppId == appId && s.DeploymentId == deploymentId).ToList())
            {
                _statuses.TryRemove(status.Id, out _);
            }

            return Task.CompletedTask;
        }

        public Task Fail(Guid statusId, Guid deploymentId, string message)
        {
            Update(statusId, "Failed", message);
            return Task.CompletedTask;
        }

        private void Update(Guid statusId, string state, string message)
        {
            if (_statuses.TryGetValue(statusId, out var status))
            {
                status.State = state;
                status.Message = message;
                status.ModifiedDate = DateTime.UtcNow;
            }
        }
    }
}
