/*
 * Holds the per-run state of an app deletion as an IWorkflowContext. The caller fills the app and
 * deployment ids and names, and the delete workflow writes OperationDescription and StatusId as it
 * moves through its steps. Location, Item, Offset and the collection lists are carried along, and
 * FileId is derived from Location.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using AppDistributionService.Elastic.Model;
using AppDistributionService.Workflow.Interfaces;
using Newtonsoft.Json;

namespace AppDistributionService.Workflow
{
    class DeleteAppContext : IWorkflowContext
    {
        public Guid DeploymentId { get; set; }
        public Guid AppId { get; set; }
        public string OperationDescription { get; set; }
        public Guid StatusId { get; set; }
        
        public string AppName{ get; set; }

        public string DeploymentName{ get; set; }
        public string TargetAppId { get; set; }
        public EngineApp EngineApp { get; set; }
        public System.Collections.Generic.IList<string> Collections { get; set; }

        public System.Collections.Generic.IList<ElasticCollectionEntity> CollectionObjects { get; set; }

        public string DownloadPath { get; set; }
        
        public ElasticItemEntity Item { get; set; }
        
        public bool IsPublished { get; set; }

        /// <summary>
        /// Takes the text after the last "/" of Location, so "a/b/pkg.zip" gives "pkg.zip". With no
        /// slash, LastIndexOf returns -1 and the whole string comes back. A null Location gives
        /// null.
        /// </summary>
        public string FileId => Location?.Substring(Location.LastIndexOf("/", StringComparison.Ordinal) + 1);
        public string Location { get; set; }
        
        public override string ToString()
        {
            // Lists every public property, FileId included, one per line with its value in single
            // quotes.
            return string.Join("\n", GetType().GetProperties().Select(p => $"{p.Name} - '{p.GetValue(this)}'"));
        }
        
        public long Offset { get; set; } = 0;
    }
}
