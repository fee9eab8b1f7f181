using System;
using System.Activities;
using Garvovex.Burn.Common.Interfaces;

namespace Garvovex.Burn.WF.Activities.FileSystemActivities
{
    /// <summary>
    /// Saves an entity to the given path. A save error is written to the console and thrown on,
    /// so the workflow does not carry on as if the entity were saved.
    /// </summary>
    public class SaveEntityActivity<T> : CodeActivity where T:class,new()
    {
        public InArgument<string> FilePath { get; set; }

        public InArgument<T> Entity { get; set; }

        protected override void Execute(CodeActivityContext context)
        {
            var filePath = FilePath.Get(context);
            var entity = Entity.Get(context);

            var fileDataAccess = context.GetExtension<IFileDataAccess>();

            try
            {
                fileDataAccess.SaveEntity(filePath, entity);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
                throw;
            }
        }
    }
}
