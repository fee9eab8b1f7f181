/*
 * Holds the per-run state of an app sync as an IWorkflowContext, with the same members as the
 * delete context. Ids, names, the engine app, collections, item, location and offset are all
 * settable, and FileId is derived from Location.
 */
using System;
using System.Linq;
using AppDistributionService.Elastic.Model;
using AppDistributionService.Workflow.Interfaces;

namespace AppDistributionService.Workflow
{
    public class SyncAppContext : IWorkflowContext
    {
        public Guid DeploymentId { get; set; }
        public Guid AppId { get; set; }
        public string AppName{ get; set; }
        public string DeploymentName{ get; set; }

        public string TargetAppId{ get; set; }
        public string OperationDescription { get; set; }
        public Guid StatusId { get; set; }

        public EngineApp EngineApp { get; set; }

        public System.Collections.Generic.IList<string> Collections { get; set; }

        public System.Collections.Generic.IList<ElasticCollectionEntity> CollectionObjects { get; set; }

        public string DownloadPath { get; set; }
        
        public ElasticItemEntity Item { get; set; }
        
        public bool IsPublished { get; set; }
        
        /// <summary>
        /// Returns the text after the last "/" of Location, so "x/y/app.zip" gives "app.zip". A
        /// Location without "/" is returned whole, and a null Location gives null.
        /// </summary>
        public string FileId => Location?.Substring(Location.LastIndexOf("/", StringComparison.Ordinal) + 1);
        
        public string Location { get; set; }
        
        public override string ToString()
        {
            // Lists each public property on its own line; unlike the delete context, values are
            // not quoted.
            return string.Join("\n", GetType().GetProperties().Select(p => $"{p.Name} - {p.GetValue(this)}"));
        }

        public long Offset { get; set; } = 0;
    }
}
