using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;

namespace HybridDeploymentService.Model
{
    /// <summary>
    /// Represents a mixin for persistent database models.
    /// Contains identifier (id) and timestamp (created and modified) used for data store (RDBMS’, NoSQL, etc.).
    /// </summary>
    public class PersistentModel : IPersistentModel
    {
        #region IPersistentModel Implementation

        /// <inheritdoc />
        public Guid Id {get; set;}

        public DateTime? CreatedDate {get; set;}

        public DateTime? ModifiedDate {get; set;}

        public string ModifiedByUserName { get; set; }

        #endregion
    }

    public static class PersistentModelExtensions
    {
        /// <summary>
        /// Reflects over the runtime type, so a Deployment also yields its own properties beside Id
        /// and the timestamps. Property names are the keys and null values stay null.
        /// </summary>
        public static Dictionary<string,object> ToDictionary(this PersistentModel model)
        {
            return model.GetType().GetProperties()
                .ToDictionary(p => p.Name, p => p.GetValue(model));
        }
    }
}
