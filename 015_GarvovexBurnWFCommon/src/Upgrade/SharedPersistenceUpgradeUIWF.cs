#pragma warning disable 1591

namespace Garvovex.Burn.WF.Common.Upgrade {
	
	
	public partial class SharedPersistenceUpgradeUIWF : System.Activities.Activity, System.ComponentModel.ISupportInitialize, System.Activities.XamlIntegration.ICompiledExpressionRoot {
		
		[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		[System.ComponentModel.BrowsableAttribute(false)]
		public bool CanExecuteExpression(string expressionText, bool isReference, System.Collections.Generic.IList<System.Activities.LocationReference> locations, out int expressionId) {
			if (((isReference == false) 
						&& (expressionText == "Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) " +
					"+ Garvovex.Burn.Common.Constants.FileConstants.POSTGRE_DATABASE_SUBDIR"))) {
				if (SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0)) {
					expressionId = 0;
					return true;
				}
			}
			if (((isReference == false) 
						&& (expressionText == "new Version(Garvovex.Burn.Common.Sense.Constants.VersionConstants.MinimumVe" +
					"rsionForPG96)"))) {
				if (SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0)) {
					expressionId = 1;
					return true;
				}
			}
			if (((isReference == false) 
						&& (expressionText == "Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) " +
					"+ Garvovex.Burn.Common.Constants.FileConstants.POSTGRE_93_DATABASE_SUBDIR"))) {
				if (SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0)) {
					expressionId = 2;
					return true;
				}
			}
			if (((isReference == true) 
						&& (expressionText == "InputMessageOut"))) {
				if (SharedPersistenceUpgradeUIWF_TypedDataContext2.Validate(locations, true, 0)) {
					expressionId = 3;
					return true;
				}
			}
			if (((isReference == false) 
						&& (expressionText == "Configuration.InvalidCertificateUiConfiguration"))) {
				if (SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0)) {
					expressionId = 4;
					return true;
				}
			}
			if (((isReference == true) 
						&& (expressionText == "InputMessageOut"))) {
				if (SharedPersistenceUpgradeUIWF_TypedDataContext2.Validate(locations, true, 0)) {
					expressionId = 5;
					return true;
				}
			}
			if (((isReference == false) 
						&& (expressionText == "Configuration.WelcomeUiConfiguration"))) {
				if (SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0)) {
					expressionId = 6;
					return true;
				}
			}
			if (((isReference == false) 
						&& (expressionText == "InputMessageOut.Action"))) {
				if (SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0)) {
					expressionId = 7;
					return true;
				}
			}
			if (((isReference == false) 
						&& (expressionText == "Burn.Common.Enums.VisibilityEnum.Hidden"))) {
				if (SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0)) {
					expressionId = 8;
					return true;
				}
			}
			if (((isReference == false) 
						&& (expressionText == "Burn.Common.Enums.VisibilityEnum.Hidden"))) {
				if (SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0)) {
					expressionId = 9;
					return true;
				}
			}
			if (((isReference == false) 
						&& (expressionText == "Burn.Common.Enums.WindowAnimationTypeEnum.None"))) {
				if (SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0)) {
					expressionId = 10;
					return true;
				}
			}
			if (((isReference == false) 
						&& (expressionText == "string.Empty"))) {
				if (SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0)) {
					expressionId = 11;
					return true;
				}
			}
			if (((isReference == false) 
						&& (expressionText == "Burn.Common.Enums.VisibilityEnum.Visible"))) {
				if (SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0)) {
					expressionId = 12;
					return true;
				}
			}
			if (((isReference == false) 
						&& (expressionText == "Burn.Common.Enums.NavigationEnum.LicenseAgreementView"))) {
				if (SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0)) {
					expressionId = 13;
					return true;
				}
			}
			if (((isReference == true) 
						&& (expressionText == "Configuration.ServerSetupQuickUpgradeUiConfiguration.LicenseAgreementUiC" +
					"onfiguration"))) {
				if (SharedPersistenceUpgradeUIWF_TypedDataContext2.Validate(locations, true, 0)) {
					expressionId = 14;
					return true;
				}
			}
			if (((isReference == false) 
						&& (expressionText == "Burn.Common.Enums.VisibilityEnum.Visible"))) {
				if (SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0)) {
					expressionId = 15;
					return true;
				}
			}
			if (((isReference == true) 
						&& (expressionText == "InputMessageOut"))) {
				if (SharedPersistenceUpgradeUIWF_TypedDataContext2.Validate(locations, true, 0)) {
					expressionId = 16;
					return true;
				}
			}
			if (((isReference == false) 
						&& (expressionText == "Burn.Common.Enums.VisibilityEnum.Visible"))) {
				if (SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0)) {
					expressionId = 17;
					return true;
				}
			}
			if (((isReference == true) 
						&& (expressionText == "Configuration.ServerSetupQuickUpgradeUiConfiguration.LicenseAgreementUiC" +
					"onfiguration"))) {
				if (SharedPersistenceUpgradeUIWF_TypedDataContext2.Validate(locations, true, 0)) {
					expressionId = 18;
					return true;
				}
			}
			if (((isReference == false) 
						&& (expressionText == "InputMessageOut.Action"))) {
				if (SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0)) {
					expressionId = 19;
					return true;
				}
			}
			if (((isReference == true) 
						&& (expressionText == "InputMessageOut"))) {
				if (SharedPersistenceUpgradeUIWF_TypedDataContext2.Validate(locations, true, 0)) {
					expressionId = 20;
					return true;
				}
			}
			if (((isReference == false) 
						&& (expressionText == "Configuration.ServerSetupQuickUpgradeUiConfiguration.RepositoryRoleUiCon" +
					"figuration"))) {
				if (SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0)) {
					expressionId = 21;
					return true;
				}
			}
			if (((isReference == false) 
						&& (expressionText == "Configuration.ServerSetupQuickUpgradeUiConfiguration.RepositoryRoleUiCon" +
					"figuration.IsCentralRepository"))) {
				if (SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0)) {
					expressionId = 22;
					return true;
				}
			}
			if (((isReference == true) 
						&& (expressionText == "InputMessageOut"))) {
				if (SharedPersistenceUpgradeUIWF_TypedDataContext2.Validate(locations, true, 0)) {
					expressionId = 23;
					return true;
				}
			}
			if (((isReference == false) 
						&& (expressionText == "Configuration.ServerSetupQuickUpgradeUiConfiguration.RimNodeTypeUiConfigu" +
					"ration"))) {
				if (SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0)) {
					expressionId = 24;
					return true;
				}
			}
			if (((isReference == false) 
						&& (expressionText == "Configuration.ServerSetupQuickUpgradeUiConfiguration.RepositoryRoleUiCon" +
					"figuration.IsCentralRepository"))) {
				if (SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0)) {
					expressionId = 25;
					return true;
				}
			}
			if (((isReference == true) 
						&& (expressionText == "InputMessageOut"))) {
				if (SharedPersistenceUpgradeUIWF_TypedDataContext2.Validate(locations, true, 0)) {
					expressionId = 26;
					return true;
				}
			}
			if (((isReference == false) 
						&& (expressionText == "Configuration.SharedPersistenceStorageUiConfiguration"))) {
				if (SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0)) {
					expressionId = 27;
					return true;
				}
			}
			if (((isReference == false) 
						&& (expressionText == "Configuration.IsSyncToSharedUpgrade"))) {
				if (SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0)) {
					expressionId = 28;
					return true;
				}
			}
			if (((isReference == false) 
						&& (expressionText == "InputMessageOut.Action"))) {
				if (SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0)) {
					expressionId = 29;
					return true;
				}
			}
			if (((isReference == false) 
						&& (expressionText == "new Version(Configuration.ProductConfiguration.InstalledVersion) >= Mini" +
					"mumPg96Version ? DatabasePath : OldDatabasePath"))) {
				if (SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0)) {
					expressionId = 30;
					return true;
				}
			}
			if (((isReference == true) 
						&& (expressionText == "DatabaseExists"))) {
				if (SharedPersistenceUpgradeUIWF_TypedDataContext2.Validate(locations, true, 0)) {
					expressionId = 31;
					return true;
				}
			}
			if (((isReference == true) 
						&& (expressionText == "DatabaseServiceInstalled"))) {
				if (SharedPersistenceUpgradeUIWF_TypedDataContext2.Validate(locations, true, 0)) {
					expressionId = 32;
					return true;
				}
			}
			if (((isReference == true) 
						&& (expressionText == "LocalHostname"))) {
				if (SharedPersistenceUpgradeUIWF_TypedDataContext2.Validate(locations, true, 0)) {
					expressionId = 33;
					return true;
				}
			}
			if (((isReference == false) 
						&& (expressionText == "new Version(Configuration.ProductConfiguration.InstalledVersion) >= Mini" +
					"mumPg96Version ? DatabasePath : OldDatabasePath"))) {
				if (SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0)) {
					expressionId = 34;
					return true;
				}
			}
			if (((isReference == true) 
						&& (expressionText == "Configuration.LoggingDatabaseUiConfiguration.NewLoggingDatabaseUiConfig" +
					"uration.DbIsOpen"))) {
				if (SharedPersistenceUpgradeUIWF_TypedDataContext2.Validate(locations, true, 0)) {
					expressionId = 35;
					return true;
				}
			}
			if (((isReference == false) 
						&& (expressionText == "Configuration.IsSyncToSharedUpgrade || new Version(Configuration.Product" +
					"Configuration.InstalledVersion) < new Version(Garvovex.Burn.Common.Sense.Constants" +
					".VersionConstants.MinimumVersionForLogging)"))) {
				if (SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0)) {
					expressionId = 36;
					return true;
				}
			}
			if (((isReference == false) 
						&& (expressionText == "LocalHostname"))) {
				if (SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0)) {
					expressionId = 37;
					return true;
				}
			}
			if (((isReference == true) 
						&& (expressionText == "InputMessageOut"))) {
				if (SharedPersistenceUpgradeUIWF_TypedDataContext2.Validate(locations, true, 0)) {
					expressionId = 38;
					return true;
				}
			}
			if (((isReference == false) 
						&& (expressionText == "DatabaseServiceInstalled && DatabaseExists"))) {
				if (SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0)) {
					expressionId = 39;
					return true;
				}
			}
			if (((isReference == false) 
						&& (expressionText == "Configuration.LoggingDatabaseUiConfiguration"))) {
				if (SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0)) {
					expressionId = 40;
					return true;
				}
			}
			if (((isReference == false) 
						&& (expressionText == "InputMessageOut.Action"))) {
				if (SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0)) {
					expressionId = 41;
					return true;
				}
			}
			if (((isReference == false) 
						&& (expressionText == "Configuration.LoggingDatabaseUiConfiguration.ConfigureLogging"))) {
				if (SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0)) {
					expressionId = 42;
					return true;
				}
			}
			if (((isReference == true) 
						&& (expressionText == "InputMessageOut"))) {
				if (SharedPersistenceUpgradeUIWF_TypedDataContext2.Validate(locations, true, 0)) {
					expressionId = 43;
					return true;
				}
			}
			if (((isReference == false) 
						&& (expressionText == "Configuration.LoggingDatabaseUiConfiguration"))) {
				if (SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0)) {
					expressionId = 44;
					return true;
				}
			}
			if (((isReference == false) 
						&& (expressionText == "Configuration.ServerSetupQuickUpgradeUiConfiguration.RepositoryRoleUiCon" +
					"figuration.IsCentralRepository"))) {
				if (SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0)) {
					expressionId = 45;
					return true;
				}
			}
			if (((isReference == false) 
						&& (expressionText == "InputMessageOut.Action"))) {
				if (SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0)) {
					expressionId = 46;
					return true;
				}
			}
			if (((isReference == false) 
						&& (expressionText == "Configuration.IsSyncToSharedUpgrade"))) {
				if (SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0)) {
					expressionId = 47;
					return true;
				}
			}
			if (((isReference == false) 
						&& (expressionText == "LocalHostname"))) {
				if (SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0)) {
					expressionId = 48;
					return true;
				}
			}
			if (((isReference == true) 
						&& (expressionText == "InputMessageOut"))) {
				if (SharedPersistenceUpgradeUIWF_TypedDataContext2.Validate(locations, true, 0)) {
					expressionId = 49;
					return true;
				}
			}
			if (((isReference == false) 
						&& (expressionText == "Configuration.DatabaseListenerUiConfiguration"))) {
				if (SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0)) {
					expressionId = 50;
					return true;
				}
			}
			if (((isReference == false) 
						&& (expressionText == "InputMessageOut.Action"))) {
				if (SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0)) {
					expressionId = 51;
					return true;
				}
			}
			if (((isReference == false) 
						&& (expressionText == "SkipUserValidation"))) {
				if (SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0)) {
					expressionId = 52;
					return true;
				}
			}
			if (((isReference == true) 
						&& (expressionText == "InputMessageOut"))) {
				if (SharedPersistenceUpgradeUIWF_TypedDataContext2.Validate(locations, true, 0)) {
					expressionId = 53;
					return true;
				}
			}
			if (((isReference == false) 
						&& (expressionText == "Configuration.ServerSetupQuickUpgradeUiConfiguration.ServiceUserViewExi" +
					"stingInstallationUiConfiguration"))) {
				if (SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0)) {
					expressionId = 54;
					return true;
				}
			}
			if (((isReference == false) 
						&& (expressionText == "InputMessageOut.Action"))) {
				if (SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0)) {
					expressionId = 55;
					return true;
				}
			}
			if (((isReference == true) 
						&& (expressionText == "InstalledVersionString"))) {
				if (SharedPersistenceUpgradeUIWF_TypedDataContext2.Validate(locations, true, 0)) {
					expressionId = 56;
					return true;
				}
			}
			if (((isReference == false) 
						&& (expressionText == "new Version(InstalledVersionString)"))) {
				if (SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0)) {
					expressionId = 57;
					return true;
				}
			}
			if (((isReference == true) 
						&& (expressionText == "InstalledVersion"))) {
				if (SharedPersistenceUpgradeUIWF_TypedDataContext2.Validate(locations, true, 0)) {
					expressionId = 58;
					return true;
				}
			}
			if (((isReference == false) 
						&& (expressionText == "InstalledVersion.CompareTo(MinimumPg96Version) < 0 ? OldDatabasePath : D" +
					"atabasePath"))) {
				if (SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0)) {
					expressionId = 59;
					return true;
				}
			}
			if (((isReference == false) 
						&& (expressionText == "(DatabaseExists || InstalledVersion.CompareTo(MinimumPg96Version) < 0) &" +
					"& DatabaseServiceInstalled"))) {
				if (SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0)) {
					expressionId = 60;
					return true;
				}
			}
			if (((isReference == false) 
						&& (expressionText == "InstalledVersion.CompareTo(MinimumPg96Version) < 0"))) {
				if (SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0)) {
					expressionId = 61;
					return true;
				}
			}
			if (((isReference == true) 
						&& (expressionText == "InputMessageOut"))) {
				if (SharedPersistenceUpgradeUIWF_TypedDataContext2.Validate(locations, true, 0)) {
					expressionId = 62;
					return true;
				}
			}
			if (((isReference == false) 
						&& (expressionText == "Configuration.ServerSetupQuickUpgradeUiConfiguration.PostgreDatabaseUiCo" +
					"nfiguration"))) {
				if (SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0)) {
					expressionId = 63;
					return true;
				}
			}
			if (((isReference == false) 
						&& (expressionText == "InputMessageOut.Action"))) {
				if (SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0)) {
					expressionId = 64;
					return true;
				}
			}
			if (((isReference == false) 
						&& (expressionText == "!Configuration.ServerSetupQuickUpgradeUiConfiguration.ServiceUserViewE" +
					"xistingInstallationUiConfiguration.ServiceUserViewUiConfiguration.UserIsAdmi" +
					"n && Configuration.ServerSetupQuickUpgradeUiConfiguration.ServiceUserViewExis" +
					"tingInstallationUiConfiguration.ServiceUserViewUiConfiguration.UseUsername"))) {
				if (SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0)) {
					expressionId = 65;
					return true;
				}
			}
			if (((isReference == false) 
						&& (expressionText == "Configuration.ServerSetupQuickUpgradeUiConfiguration.RepositoryRoleUiCon" +
					"figuration"))) {
				if (SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0)) {
					expressionId = 66;
					return true;
				}
			}
			if (((isReference == false) 
						&& (expressionText == "Configuration.ServerSetupQuickUpgradeUiConfiguration.RepositoryRoleUiCon" +
					"figuration.IsCentralRepository"))) {
				if (SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0)) {
					expressionId = 67;
					return true;
				}
			}
			if (((isReference == true) 
						&& (expressionText == "InputMessageOut"))) {
				if (SharedPersistenceUpgradeUIWF_TypedDataContext2.Validate(locations, true, 0)) {
					expressionId = 68;
					return true;
				}
			}
			if (((isReference == false) 
						&& (expressionText == "Configuration.ServerSetupQuickUpgradeUiConfiguration.ReadyToInstallUiCon" +
					"figuration"))) {
				if (SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0)) {
					expressionId = 69;
					return true;
				}
			}
			if (((isReference == false) 
						&& (expressionText == "Configuration.ServerSetupQuickUpgradeUiConfiguration.RepositoryRoleUiCon" +
					"figuration.IsCentralRepository || Configuration.ServerSetupQuickUpgradeUiConfig" +
					"uration.ServiceUserViewExistingInstallationUiConfiguration.ServiceUserViewUiC" +
					"onfiguration.UserIsAdmin"))) {
				if (SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0)) {
					expressionId = 70;
					return true;
				}
			}
			if (((isReference == false) 
						&& (expressionText == "InputMessageOut.Action"))) {
				if (SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0)) {
					expressionId = 71;
					return true;
				}
			}
			if (((isReference == false) 
						&& (expressionText == "InputMessageOut.Action"))) {
				if (SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0)) {
					expressionId = 72;
					return true;
				}
			}
			if (((isReference == false) 
						&& (expressionText == "Configuration.IsSyncToSharedUpgrade || Configuration.LoggingDatabaseUiCo" +
					"nfiguration.ConfigureLogging"))) {
				if (SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0)) {
					expressionId = 73;
					return true;
				}
			}
			if (((isReference == true) 
						&& (expressionText == "SharedPersistenceConfig"))) {
				if (SharedPersistenceUpgradeUIWF_TypedDataContext2.Validate(locations, true, 0)) {
					expressionId = 74;
					return true;
				}
			}
			if (((isReference == false) 
						&& (expressionText == "Configuration.DatabaseListenerUiConfiguration"))) {
				if (SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0)) {
					expressionId = 75;
					return true;
				}
			}
			if (((isReference == false) 
						&& (expressionText == "Configuration.LoggingDatabaseUiConfiguration"))) {
				if (SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0)) {
					expressionId = 76;
					return true;
				}
			}
			if (((isReference == false) 
						&& (expressionText == "Configuration.SharedPersistenceStorageUiConfiguration"))) {
				if (SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0)) {
					expressionId = 77;
					return true;
				}
			}
			if (((isReference == true) 
						&& (expressionText == "SetupConfiguration"))) {
				if (SharedPersistenceUpgradeUIWF_TypedDataContext2.Validate(locations, true, 0)) {
					expressionId = 78;
					return true;
				}
			}
			if (((isReference == false) 
						&& (expressionText == "Configuration.ServerSetupQuickUpgradeUiConfiguration"))) {
				if (SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0)) {
					expressionId = 79;
					return true;
				}
			}
			if (((isReference == false) 
						&& (expressionText == "Burn.Common.Enums.VisibilityEnum.Visible"))) {
				if (SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0)) {
					expressionId = 80;
					return true;
				}
			}
			if (((isReference == false) 
						&& (expressionText == "Burn.Common.Enums.VisibilityEnum.Hidden"))) {
				if (SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0)) {
					expressionId = 81;
					return true;
				}
			}
			if (((isReference == false) 
						&& (expressionText == "Burn.Common.Enums.WindowAnimationTypeEnum.None"))) {
				if (SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0)) {
					expressionId = 82;
					return true;
				}
			}
			if (((isReference == false) 
						&& (expressionText == "Burn.Common.Enums.VisibilityEnum.Visible"))) {
				if (SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0)) {
					expressionId = 83;
					return true;
				}
			}
			if (((isReference == false) 
						&& (expressionText == "Burn.Common.Enums.NavigationEnum.LicenseAgreementView"))) {
				if (SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0)) {
					expressionId = 84;
					return true;
				}
			}
			if (((isReference == true) 
						&& (expressionText == "Configuration.ServerSetupQuickUpgradeUiConfiguration.ExtensionBundleLic" +
					"enseAgreementUiConfiguration"))) {
				if (SharedPersistenceUpgradeUIWF_TypedDataContext2.Validate(locations, true, 0)) {
					expressionId = 85;
					return true;
				}
			}
			if (((isReference == false) 
						&& (expressionText == "Burn.Common.Enums.VisibilityEnum.Visible"))) {
				if (SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0)) {
					expressionId = 86;
					return true;
				}
			}
			if (((isReference == true) 
						&& (expressionText == "InputMessageOut"))) {
				if (SharedPersistenceUpgradeUIWF_TypedDataContext2.Validate(locations, true, 0)) {
					expressionId = 87;
					return true;
				}
			}
			if (((isReference == false) 
						&& (expressionText == "Burn.Common.Enums.VisibilityEnum.Hidden"))) {
				if (SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0)) {
					expressionId = 88;
					return true;
				}
			}
			if (((isReference == true) 
						&& (expressionText == "Configuration.ServerSetupQuickUpgradeUiConfiguration.ExtensionBundleLic" +
					"enseAgreementUiConfiguration"))) {
				if (SharedPersistenceUpgradeUIWF_TypedDataContext2.Validate(locations, true, 0)) {
					expressionId = 89;
					return true;
				}
			}
			expressionId = -1;
			return false;
		}
		
		[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		[System.ComponentModel.BrowsableAttribute(false)]
		public System.Collections.Generic.IList<string> GetRequiredLocations(int expressionId) {
			return null;
		}
	}
}

#pragma warning restore 1591
