/*
 * Identity and audit fields for stored models; both timestamps are nullable.
 */
namespace HybridDeploymentService.Model
{
    using System;

    public interface IPersistentModel
    {
        Guid Id { get; set; }
        DateTime? CreatedDate { get; set; }
        DateTime? ModifiedDate { get; set; }
        string ModifiedByUserName { get; set; }
    }
}
