/*
 * Loads an entity of type T from the file at FilePath through the file data access extension and
 * puts it in Entity. A missing file and a load that throws both leave Entity null, with a log line
 * instead of a failure, so callers must handle null.
 */
using System;
using System.Activities;
using Garvovex.Burn.Common.Interfaces;

namespace Garvovex.Burn.WF.Activities.FileSystemActivities
{
    public class LoadEntityActivity<T> : CodeActivity where T : class,new()
    {
        public InArgument<string> FilePath { get; set; }
        public OutArgument<T> Entity { get; set; }

        protected override void Execute(CodeActivityContext context)
        {
            // The three extensions are used without null checks, so each must be registered for
            // the activity to run.
            var logger = context.GetExtension<IBurnLogger>();
            var fileSystemManager = context.GetExtension<IFileSystemManager>();
            var fileDataAccess = context.GetExtension<IFileDataAccess>();

            var entityFileName = FilePath.Get(context);
            T entity = null;

            if (fileSystemManager.FileExists(entityFileName))
            {
                try
                {
                    entity = fileDataAccess.LoadEntity<T>(entityFileName);
                }
                catch (Exception)
                {
                    logger.AppendToLog($"Failed to load file located at {entityFileName}. Sometimes this is an expected error. For example when we are trying to load status of the services and there is no errors.");
                }
            }
            else
            {
                logger.AppendToLog($"The file {entityFileName} could not be found. This may be normal depending on the situation.");
            }

            Entity.Set(context, entity);
        }
    }
}
