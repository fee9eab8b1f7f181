/*
 * Two installer custom actions run after uninstall: one deletes certificates and one deletes data
 * files. Each builds an MsiHelper over the session, reads installer properties, passes them to
 * PostUninstallCleanup and logs through MsiLogger. Certificate deletion first resolves its deleter
 * from the shared Autofac singleton. It then takes a client path or a per-user path depending on
 * the CertificateType property, and writes each returned result to the MSI log. Both actions catch
 * and log exceptions raised inside their try blocks and return Success either way.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Principal;
using Microsoft.Deployment.WindowsInstaller;
using Garvovex.Burn.Common;
using Garvovex.Burn.Common.Enums;
using Garvovex.Burn.Common.Interfaces;
using Garvovex.Burn.Common.Sense.Entities;
using Garvovex.Burn.Common.Sense.Helpers;
using Garvovex.Burn.Common.Sense.Ioc;
using Garvovex.Burn.Common.Sense.Interfaces;
using Garvovex.Burn.Localization;
using Garvovex.QustomActions64.Interfaces;

namespace Garvovex.QustomActions64
{
  public class PostUninstallCleanupCustomActions
  {
    
    [CustomAction]
    public static ActionResult DeleteCertificates(Session session)
    {
      IMsiHelper msiHelper = new MsiHelper(session);
      var  msiLogger = new MsiLogger(msiHelper);

      try
      {
        // The module is registered before Build, and the deleter is resolved only after Build.
        Singleton<AutofacHelperSingleton>.Instance.RegisterModule<BootstrapperCommonInjectionModule>();
        Singleton<AutofacHelperSingleton>.Instance.Build();

        ICertificateDeleter certificateDeleter = Singleton<AutofacHelperSingleton>.Instance.GetObject<ICertificateDeleter>();
        PostUninstallCleanup postUninstallCleanup = new PostUninstallCleanup(msiLogger);

        var certificateType = msiHelper.GetProperty("CertificateType");
        // Any non-empty RunImpersonated value turns impersonation on, so even "0" counts as true.
        bool impersonate = !string.IsNullOrEmpty(msiHelper.GetProperty("RunImpersonated"));

        IEnumerable<DeleteCertificateResult> deleteCertificateResults;
        // The comparison is case-sensitive, so "client" or a missing property takes the per-user
        // branch below.
        if (certificateType != null && certificateType.Equals("Client"))
        {
          var serviceUser = msiHelper.GetProperty("SERVICEUSER");
          var encodedPassword = msiHelper.GetProperty("ENCODEDUSERPASSWORD", true);

          // This stays empty unless impersonation is on and both a service user and an encoded
          // password are present, so in every other case the deleter gets an empty password.
          var decodedPassword = "";
          if (impersonate && !string.IsNullOrEmpty(encodedPassword) && !string.IsNullOrEmpty(serviceUser))
          {
            decodedPassword = Base64Helper.DecodeString(encodedPassword);
          }

          deleteCertificateResults = postUninstallCleanup.DeleteClientCertificates(certificateDeleter, serviceUser, decodedPassword, impersonate);
        }
        else
        {
          var userSID = msiHelper.GetProperty("UserSID");
          var reportToUi = ShouldReportToUi(msiHelper);

          var appUgid = msiHelper.GetProperty("UNIQUEAPPGUID");
          deleteCertificateResults = postUninstallCleanup.DeleteCertificates(certificateDeleter, userSID, appUgid, reportToUi);
        }

        // A null result from either branch skips the log report entirely.
        if (deleteCertificateResults != null)
        {
          ReportCertificateDeletionToMsiLog(deleteCertificateResults.ToList(), msiLogger);
        }
      }
      catch (Exception e)
      {
        msiLogger.AppendToLog($"exception in {nameof(DeleteCertificates)} {e}");
      }

      return ActionResult.Success;
    }

    private static bool ShouldReportToUi(IMsiHelper msiHelper)
    {
      var burnUiLevel = msiHelper.GetProperty("BURNUILEVEL");

      // Reporting to the UI is on only for a non-empty level other than "2": null or "" gives
      // false, "2" gives false and "4" gives true.
      var reportToUi = !string.IsNullOrEmpty(burnUiLevel) && burnUiLevel != "2";
      return reportToUi;
    }

    [CustomAction]
    public static ActionResult DeleteDataFiles(Session session)
    {
      IMsiHelper msiHelper = new MsiHelper(session);
      var  msiLogger = new MsiLogger(msiHelper);

      var userSid = msiHelper.GetProperty("UserSID");
      var appUgid = msiHelper.GetProperty("UNIQUEAPPGUID");
      // The path comes from PostUninstallCleanupHelper, not from a session property.
      var pathToDelete = PostUninstallCleanupHelper.DeletePath;

      try
      {
        PostUninstallCleanup postUninstallCleanup = new PostUninstallCleanup(msiLogger);
        var reportToUi = ShouldReportToUi(msiHelper);
        postUninstallCleanup.DeleteDataFiles(pathToDelete, userSid, appUgid, reportToUi);
      }  
      catch (Exception e)
      {
        msiLogger.AppendToLog($"exception in {nameof(DeleteDataFiles)} {e}");
      }

      return ActionResult.Success;
    }


    private static void ReportCertificateDeletionToMsiLog(IList<DeleteCertificateResult> deleteCertificateResults, ILogger logger)
    {
      // An empty list logs one note, and the loop below then writes nothing.
      if (!deleteCertificateResults.Any())
      {
        logger.AppendToLog("No certificate deletion to report.");
      }

      foreach (var certificateResult in deleteCertificateResults)
      {
        // Any result other than Failure is logged as deleted.
        var message = certificateResult.Result == ResultEnum.Failure ? "Failure deleting" : "Deleted";

        logger.AppendToLog($"{message} {certificateResult.CertType} certificate {certificateResult.Subject} with thumbprint {certificateResult.Thumbprint}");
      }
    }
  }
}
