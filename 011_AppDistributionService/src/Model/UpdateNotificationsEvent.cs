using System.Collections.Generic;

namespace AppDistributionService.Model
{
    /// <summary>
    /// An app was changed; ResourceId is its id, EntityChangedProperties the names of what changed.
    /// </summary>
    public class UpdateNotificationsEvent
    {
        public string ResourceId { get; set; }

        public IEnumerable<string> EntityChangedProperties { get; set; }

        public override string ToString() => $"update of {ResourceId} ({string.Join(", ", EntityChangedProperties ?? new string[0])})";
    }
}
