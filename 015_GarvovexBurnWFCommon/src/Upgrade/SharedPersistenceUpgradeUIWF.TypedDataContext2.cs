using System;
using System.Activities;
using System.Activities.XamlIntegration;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using Garvovex.Burn.Common.Constants;
using Garvovex.Burn.Common.Enums;
using Garvovex.Burn.Common.Messaging;
using Garvovex.Burn.Common.Sense.Constants;

namespace Garvovex.Burn.WF.Common.Upgrade
{
    public partial class SharedPersistenceUpgradeUIWF : Activity, ISupportInitialize, ICompiledExpressionRoot
    {
        private partial class SharedPersistenceUpgradeUIWF_TypedDataContext2 : global::Garvovex.Burn.WF.Common.Upgrade.SharedPersistenceUpgradeUIWF.SharedPersistenceUpgradeUIWF_TypedDataContext1
        {
            #region Public Methods and Operators
            internal System.Linq.Expressions.Expression __Expr87GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<global::Garvovex.Burn.Common.Messaging.InputMessage>> expressionTree = () => this.InputMessageOut;
                return this.RewriteExpressionTree(expressionTree);
            }

            [DebuggerHidden]
            public global::Garvovex.Burn.Common.Messaging.InputMessage __Expr87Get()
            {
                return this.InputMessageOut;
            }

            public global::Garvovex.Burn.Common.Messaging.InputMessage ValueType___Expr87Get()
            {
                this.GetValueTypeValues();
                return this.__Expr87Get();
            }

            [DebuggerHidden]
            public void __Expr87Set(global::Garvovex.Burn.Common.Messaging.InputMessage value)
            {
                this.InputMessageOut = value;
            }

            public void ValueType___Expr87Set(global::Garvovex.Burn.Common.Messaging.InputMessage value)
            {
                this.GetValueTypeValues();
                this.__Expr87Set(value);
                this.SetValueTypeValues();
            }

            internal System.Linq.Expressions.Expression __Expr89GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<global::Garvovex.Burn.Common.Config.LicenseAgreementUIConfiguration>> expressionTree = () => this.Configuration.ServerSetupQuickUpgradeUiConfiguration.ExtensionBundleLicenseAgreementUiConfiguration;
                return this.RewriteExpressionTree(expressionTree);
            }

            [DebuggerHidden]
            public global::Garvovex.Burn.Common.Config.LicenseAgreementUIConfiguration __Expr89Get()
            {
                return this.Configuration.ServerSetupQuickUpgradeUiConfiguration.ExtensionBundleLicenseAgreementUiConfiguration;
            }

            public global::Garvovex.Burn.Common.Config.LicenseAgreementUIConfiguration ValueType___Expr89Get()
            {
                this.GetValueTypeValues();
                return this.__Expr89Get();
            }

            [DebuggerHidden]
            public void __Expr89Set(global::Garvovex.Burn.Common.Config.LicenseAgreementUIConfiguration value)
            {
                this.Configuration.ServerSetupQuickUpgradeUiConfiguration.ExtensionBundleLicenseAgreementUiConfiguration = value;
            }

            public void ValueType___Expr89Set(global::Garvovex.Burn.Common.Config.LicenseAgreementUIConfiguration value)
            {
                this.GetValueTypeValues();
                this.__Expr89Set(value);
                this.SetValueTypeValues();
            }

            protected override void GetValueTypeValues()
            {
                this.DatabaseServiceInstalled = (bool)this.GetVariableValue(5 + this.locationsOffset);
                this.DatabaseExists = (bool)this.GetVariableValue(6 + this.locationsOffset);
                base.GetValueTypeValues();
            }

            protected override void SetValueTypeValues()
            {
                this.SetVariableValue(5 + this.locationsOffset, this.DatabaseServiceInstalled);
                this.SetVariableValue(6 + this.locationsOffset, this.DatabaseExists);
                base.SetValueTypeValues();
            }

            public static bool Validate(IList<LocationReference> locationReferences, bool validateLocationCount, int offset)
            {
                if (validateLocationCount && locationReferences.Count < 13)
                    return false;
                if (validateLocationCount)
                    offset = locationReferences.Count - 13;
                SharedPersistenceUpgradeUIWF.SharedPersistenceUpgradeUIWF_TypedDataContext2.expectedLocationsCount = 13;
                if (locationReferences[offset + 7].Name != "DatabasePath" || locationReferences[offset + 7].Type != typeof(string))
                    return false;
                if (locationReferences[offset + 8].Name != "MinimumPg96Version" || locationReferences[offset + 8].Type != typeof(global::System.Version))
                    return false;
                if (locationReferences[offset + 9].Name != "InstalledVersionString" || locationReferences[offset + 9].Type != typeof(string))
                    return false;
                if (locationReferences[offset + 10].Name != "InstalledVersion" || locationReferences[offset + 10].Type != typeof(global::System.Version))
                    return false;
                if (locationReferences[offset + 11].Name != "OldDatabasePath" || locationReferences[offset + 11].Type != typeof(string))
                    return false;
                if (locationReferences[offset + 12].Name != "LocalHostname" || locationReferences[offset + 12].Type != typeof(string))
                    return false;
                if (locationReferences[offset + 5].Name != "DatabaseServiceInstalled" || locationReferences[offset + 5].Type != typeof(bool))
                    return false;
                if (locationReferences[offset + 6].Name != "DatabaseExists" || locationReferences[offset + 6].Type != typeof(bool))
                    return false;
                return SharedPersistenceUpgradeUIWF.SharedPersistenceUpgradeUIWF_TypedDataContext1.Validate(locationReferences, false, offset);
            }
            #endregion
        }

        [GeneratedCode("System.Activities", "4.0.0.0")]
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        private partial class SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly : global::Garvovex.Burn.WF.Common.Upgrade.SharedPersistenceUpgradeUIWF.SharedPersistenceUpgradeUIWF_TypedDataContext1_ForReadOnly
        {
            #region Constructors, Destructors, and Finalizers
            public SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly(IList<LocationReference> locations, ActivityContext activityContext, bool computelocationsOffset)
                : base(locations, activityContext, false)
            {
                if (computelocationsOffset)
                    this.SetLocationsOffset(locations.Count - SharedPersistenceUpgradeUIWF.SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly.expectedLocationsCount);
            }

            public SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly(IList<global::System.Activities.Location> locations, bool computelocationsOffset)
                : base(locations, false)
            {
                if (computelocationsOffset)
                    this.SetLocationsOffset(locations.Count - SharedPersistenceUpgradeUIWF.SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly.expectedLocationsCount);
            }

            public SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly(IList<LocationReference> locationReferences)
                : base(locationReferences)
            {
            }
            #endregion

            #region Public Events, Properties, Indexers, and Constructors
            protected string DatabasePath
            {
                [DebuggerHidden]
                get
                {
                    return (string)this.GetVariableValue(7 + this.locationsOffset);
                }

            }

            protected System.Version MinimumPg96Version
            {
                [DebuggerHidden]
                get
                {
                    return (global::System.Version)this.GetVariableValue(8 + this.locationsOffset);
                }

            }

            protected string InstalledVersionString
            {
                [DebuggerHidden]
                get
                {
                    return (string)this.GetVariableValue(9 + this.locationsOffset);
                }

            }

            protected System.Version InstalledVersion
            {
                [DebuggerHidden]
                get
                {
                    return (global::System.Version)this.GetVariableValue(10 + this.locationsOffset);
                }

            }

            protected string OldDatabasePath
            {
                [DebuggerHidden]
                get
                {
                    return (string)this.GetVariableValue(11 + this.locationsOffset);
                }

            }

            protected string LocalHostname
            {
                [DebuggerHidden]
                get
                {
                    return (string)this.GetVariableValue(12 + this.locationsOffset);
                }

            }
            #endregion

            #region Public Methods and Operators
            internal static System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, ActivityContext activityContext, Activity compiledRoot, bool forImplementation, int compiledDataContextCount)
            {
                return global::System.Activities.XamlIntegration.CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }

            public new virtual void SetLocationsOffset(int locationsOffsetValue)
            {
                this.locationsOffset = locationsOffsetValue;
                base.SetLocationsOffset(this.locationsOffset);
            }

            internal System.Linq.Expressions.Expression __Expr0GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<string>> expressionTree = () => System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData) + FileConstants.POSTGRE_DATABASE_SUBDIR;
                return this.RewriteExpressionTree(expressionTree);
            }

            [DebuggerHidden]
            public string __Expr0Get()
            {
                return System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData) + FileConstants.POSTGRE_DATABASE_SUBDIR;
            }

            public string ValueType___Expr0Get()
            {
                this.GetValueTypeValues();
                return this.__Expr0Get();
            }

            internal System.Linq.Expressions.Expression __Expr1GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<System.Version>> expressionTree = () => new System.Version(VersionConstants.MinimumVersionForPG96);
                return this.RewriteExpressionTree(expressionTree);
            }

            [DebuggerHidden]
            public System.Version __Expr1Get()
            {
                return new System.Version(VersionConstants.MinimumVersionForPG96);
            }

            public System.Version ValueType___Expr1Get()
            {
                this.GetValueTypeValues();
                return this.__Expr1Get();
            }

            internal System.Linq.Expressions.Expression __Expr2GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<string>> expressionTree = () => System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData) + FileConstants.POSTGRE_93_DATABASE_SUBDIR;
                return this.RewriteExpressionTree(expressionTree);
            }

            [DebuggerHidden]
            public string __Expr2Get()
            {
                return System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData) + FileConstants.POSTGRE_93_DATABASE_SUBDIR;
            }

            public string ValueType___Expr2Get()
            {
                this.GetValueTypeValues();
                return this.__Expr2Get();
            }

            internal System.Linq.Expressions.Expression __Expr4GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<global::Garvovex.Burn.Common.Config.InvalidCertificateUIConfiguration>> expressionTree = () => this.Configuration.InvalidCertificateUiConfiguration;
                return this.RewriteExpressionTree(expressionTree);
            }

            [DebuggerHidden]
            public global::Garvovex.Burn.Common.Config.InvalidCertificateUIConfiguration __Expr4Get()
            {
                return this.Configuration.InvalidCertificateUiConfiguration;
            }

            public global::Garvovex.Burn.Common.Config.InvalidCertificateUIConfiguration ValueType___Expr4Get()
            {
                this.GetValueTypeValues();
                return this.__Expr4Get();
            }

            internal System.Linq.Expressions.Expression __Expr6GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<global::Garvovex.Burn.Common.Config.WelcomeUIConfiguration>> expressionTree = () => this.Configuration.WelcomeUiConfiguration;
                return this.RewriteExpressionTree(expressionTree);
            }

            [DebuggerHidden]
            public global::Garvovex.Burn.Common.Config.WelcomeUIConfiguration __Expr6Get()
            {
                return this.Configuration.WelcomeUiConfiguration;
            }

            public global::Garvovex.Burn.Common.Config.WelcomeUIConfiguration ValueType___Expr6Get()
            {
                this.GetValueTypeValues();
                return this.__Expr6Get();
            }

            internal System.Linq.Expressions.Expression __Expr7GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<global::Garvovex.Burn.Common.Enums.ButtonEnum>> expressionTree = () => this.InputMessageOut.Action;
                return this.RewriteExpressionTree(expressionTree);
            }

            [DebuggerHidden]
            public global::Garvovex.Burn.Common.Enums.ButtonEnum __Expr7Get()
            {
                return this.InputMessageOut.Action;
            }

            public global::Garvovex.Burn.Common.Enums.ButtonEnum ValueType___Expr7Get()
            {
                this.GetValueTypeValues();
                return this.__Expr7Get();
            }

            internal System.Linq.Expressions.Expression __Expr8GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<global::Garvovex.Burn.Common.Enums.VisibilityEnum>> expressionTree = () => global::Garvovex.Burn.Common.Enums.VisibilityEnum.Hidden;
                return this.RewriteExpressionTree(expressionTree);
            }

            [DebuggerHidden]
            public global::Garvovex.Burn.Common.Enums.VisibilityEnum __Expr8Get()
            {
                return global::Garvovex.Burn.Common.Enums.VisibilityEnum.Hidden;
            }

            public global::Garvovex.Burn.Common.Enums.VisibilityEnum ValueType___Expr8Get()
            {
                this.GetValueTypeValues();
                return this.__Expr8Get();
            }

            internal System.Linq.Expressions.Expression __Expr9GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<global::Garvovex.Burn.Common.Enums.VisibilityEnum>> expressionTree = () => global::Garvovex.Burn.Common.Enums.VisibilityEnum.Hidden;
                return this.RewriteExpressionTree(expressionTree);
            }

            [DebuggerHidden]
            public global::Garvovex.Burn.Common.Enums.VisibilityEnum __Expr9Get()
            {
                return global::Garvovex.Burn.Common.Enums.VisibilityEnum.Hidden;
            }

            public global::Garvovex.Burn.Common.Enums.VisibilityEnum ValueType___Expr9Get()
            {
                this.GetValueTypeValues();
                return this.__Expr9Get();
            }

            internal System.Linq.Expressions.Expression __Expr10GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<global::Garvovex.Burn.Common.Enums.WindowAnimationTypeEnum>> expressionTree = () => global::Garvovex.Burn.Common.Enums.WindowAnimationTypeEnum.None;
                return this.RewriteExpressionTree(expressionTree);
            }

            [DebuggerHidden]
            public global::Garvovex.Burn.Common.Enums.WindowAnimationTypeEnum __Expr10Get()
            {
                return global::Garvovex.Burn.Common.Enums.WindowAnimationTypeEnum.None;
            }

            public global::Garvovex.Burn.Common.Enums.WindowAnimationTypeEnum ValueType___Expr10Get()
            {
                this.GetValueTypeValues();
                return this.__Expr10Get();
            }

            internal System.Linq.Expressions.Expression __Expr11GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<string>> expressionTree = () => string.Empty;
                return this.RewriteExpressionTree(expressionTree);
            }

            [DebuggerHidden]
            public string __Expr11Get()
            {
                return string.Empty;
            }

            public string ValueType___Expr11Get()
            {
                this.GetValueTypeValues();
                return this.__Expr11Get();
            }

            internal System.Linq.Expressions.Expression __Expr12GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<global::Garvovex.Burn.Common.Enums.VisibilityEnum>> expressionTree = () => global::Garvovex.Burn.Common.Enums.VisibilityEnum.Visible;
                return this.RewriteExpressionTree(expressionTree);
            }

            [DebuggerHidden]
            public global::Garvovex.Burn.Common.Enums.VisibilityEnum __Expr12Get()
            {
                return global::Garvovex.Burn.Common.Enums.VisibilityEnum.Visible;
            }

            public global::Garvovex.Burn.Common.Enums.VisibilityEnum ValueType___Expr12Get()
            {
                this.GetValueTypeValues();
                return this.__Expr12Get();
            }

            internal System.Linq.Expressions.Expression __Expr13GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<global::Garvovex.Burn.Common.Enums.NavigationEnum>> expressionTree = () => global::Garvovex.Burn.Common.Enums.NavigationEnum.First;
                return this.RewriteExpressionTree(expressionTree);
            }

            [DebuggerHidden]
            public global::Garvovex.Burn.Common.Enums.NavigationEnum __Expr13Get()
            {
                return global::Garvovex.Burn.Common.Enums.NavigationEnum.First;
            }

            public global::Garvovex.Burn.Common.Enums.NavigationEnum ValueType___Expr13Get()
            {
                this.GetValueTypeValues();
                return this.__Expr13Get();
            }

            internal System.Linq.Expressions.Expression __Expr15GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<global::Garvovex.Burn.Common.Enums.VisibilityEnum>> expressionTree = () => global::Garvovex.Burn.Common.Enums.VisibilityEnum.Visible;
                return this.RewriteExpressionTree(expressionTree);
            }

            [DebuggerHidden]
            public global::Garvovex.Burn.Common.Enums.VisibilityEnum __Expr15Get()
            {
                return global::Garvovex.Burn.Common.Enums.VisibilityEnum.Visible;
            }

            public global::Garvovex.Burn.Common.Enums.VisibilityEnum ValueType___Expr15Get()
            {
                this.GetValueTypeValues();
                return this.__Expr15Get();
            }

            internal System.Linq.Expressions.Expression __Expr17GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<global::Garvovex.Burn.Common.Enums.VisibilityEnum>> expressionTree = () => global::Garvovex.Burn.Common.Enums.VisibilityEnum.Visible;
                return this.RewriteExpressionTree(expressionTree);
            }

            [DebuggerHidden]
            public global::Garvovex.Burn.Common.Enums.VisibilityEnum __Expr17Get()
            {
                return global::Garvovex.Burn.Common.Enums.VisibilityEnum.Visible;
            }

            public global::Garvovex.Burn.Common.Enums.VisibilityEnum ValueType___Expr17Get()
            {
                this.GetValueTypeValues();
                return this.__Expr17Get();
            }

            internal System.Linq.Expressions.Expression __Expr19GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<global::Garvovex.Burn.Common.Enums.ButtonEnum>> expressionTree = () => this.InputMessageOut.Action;
                return this.RewriteExpressionTree(expressionTree);
            }

            [DebuggerHidden]
            public global::Garvovex.Burn.Common.Enums.ButtonEnum __Expr19Get()
            {
                return this.InputMessageOut.Action;
            }

            public global::Garvovex.Burn.Common.Enums.ButtonEnum ValueType___Expr19Get()
            {
                this.GetValueTypeValues();
                return this.__Expr19Get();
            }

            internal System.Linq.Expressions.Expression __Expr21GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<global::Garvovex.Burn.Common.Config.RepositoryRoleUIConfiguration>> expressionTree = () => this.Configuration.ServerSetupQuickUpgradeUiConfiguration.RepositoryRoleUiConfiguration;
                return this.RewriteExpressionTree(expressionTree);
            }

            [DebuggerHidden]
            public global::Garvovex.Burn.Common.Config.RepositoryRoleUIConfiguration __Expr21Get()
            {
                return this.Configuration.ServerSetupQuickUpgradeUiConfiguration.RepositoryRoleUiConfiguration;
            }

            public global::Garvovex.Burn.Common.Config.RepositoryRoleUIConfiguration ValueType___Expr21Get()
            {
                this.GetValueTypeValues();
                return this.__Expr21Get();
            }

            internal System.Linq.Expressions.Expression __Expr22GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<bool>> expressionTree = () => this.Configuration.ServerSetupQuickUpgradeUiConfiguration.RepositoryRoleUiConfiguration.IsCentralRepository;
                return this.RewriteExpressionTree(expressionTree);
            }

            [DebuggerHidden]
            public bool __Expr22Get()
            {
                return this.Configuration.ServerSetupQuickUpgradeUiConfiguration.RepositoryRoleUiConfiguration.IsCentralRepository;
            }

            public bool ValueType___Expr22Get()
            {
                this.GetValueTypeValues();
                return this.__Expr22Get();
            }

            internal System.Linq.Expressions.Expression __Expr24GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<global::Garvovex.Burn.Common.Config.RimNodeTypeUIConfiguration>> expressionTree = () => this.Configuration.ServerSetupQuickUpgradeUiConfiguration.RimNodeTypeUiConfiguration;
                return this.RewriteExpressionTree(expressionTree);
            }

            [DebuggerHidden]
            public global::Garvovex.Burn.Common.Config.RimNodeTypeUIConfiguration __Expr24Get()
            {
                return this.Configuration.ServerSetupQuickUpgradeUiConfiguration.RimNodeTypeUiConfiguration;
            }

            public global::Garvovex.Burn.Common.Config.RimNodeTypeUIConfiguration ValueType___Expr24Get()
            {
                this.GetValueTypeValues();
                return this.__Expr24Get();
            }

            internal System.Linq.Expressions.Expression __Expr25GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<bool>> expressionTree = () => this.Configuration.ServerSetupQuickUpgradeUiConfiguration.RepositoryRoleUiConfiguration.IsCentralRepository;
                return this.RewriteExpressionTree(expressionTree);
            }

            [DebuggerHidden]
            public bool __Expr25Get()
            {
                return this.Configuration.ServerSetupQuickUpgradeUiConfiguration.RepositoryRoleUiConfiguration.IsCentralRepository;
            }

            public bool ValueType___Expr25Get()
            {
                this.GetValueTypeValues();
                return this.__Expr25Get();
            }

            internal System.Linq.Expressions.Expression __Expr27GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<global::Garvovex.Burn.Common.Config.SharedPersistenceStorageUIConfiguration>> expressionTree = () => this.Configuration.SharedPersistenceStorageUiConfiguration;
                return this.RewriteExpressionTree(expressionTree);
            }

            [DebuggerHidden]
            public global::Garvovex.Burn.Common.Config.SharedPersistenceStorageUIConfiguration __Expr27Get()
            {
                return this.Configuration.SharedPersistenceStorageUiConfiguration;
            }

            public global::Garvovex.Burn.Common.Config.SharedPersistenceStorageUIConfiguration ValueType___Expr27Get()
            {
                this.GetValueTypeValues();
                return this.__Expr27Get();
            }

            internal System.Linq.Expressions.Expression __Expr28GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<bool>> expressionTree = () => this.Configuration.IsSyncToSharedUpgrade;
                return this.RewriteExpressionTree(expressionTree);
            }

            [DebuggerHidden]
            public bool __Expr28Get()
            {
                return this.Configuration.IsSyncToSharedUpgrade;
            }

            public bool ValueType___Expr28Get()
            {
                this.GetValueTypeValues();
                return this.__Expr28Get();
            }

            internal System.Linq.Expressions.Expression __Expr29GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<global::Garvovex.Burn.Common.Enums.ButtonEnum>> expressionTree = () => this.InputMessageOut.Action;
                return this.RewriteExpressionTree(expressionTree);
            }

            [DebuggerHidden]
            public global::Garvovex.Burn.Common.Enums.ButtonEnum __Expr29Get()
            {
                return this.InputMessageOut.Action;
            }

            public global::Garvovex.Burn.Common.Enums.ButtonEnum ValueType___Expr29Get()
            {
                this.GetValueTypeValues();
                return this.__Expr29Get();
            }

            internal System.Linq.Expressions.Expression __Expr30GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<string>> expressionTree = () => new System.Version(this.Configuration.ProductConfiguration.InstalledVersion) >= this.MinimumPg96Version ? this.DatabasePath : this.OldDatabasePath;
                return this.RewriteExpressionTree(expressionTree);
            }

            [DebuggerHidden]
            public string __Expr30Get()
            {
                if (new System.Version(this.Configuration.ProductConfiguration.InstalledVersion) >= this.MinimumPg96Version)
                    return this.DatabasePath;
                else
                    return this.OldDatabasePath;
            }

            public string ValueType___Expr30Get()
            {
                this.GetValueTypeValues();
                return this.__Expr30Get();
            }

            internal System.Linq.Expressions.Expression __Expr34GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<string>> expressionTree = () => new System.Version(this.Configuration.ProductConfiguration.InstalledVersion) >= this.MinimumPg96Version ? this.DatabasePath : this.OldDatabasePath;
                return this.RewriteExpressionTree(expressionTree);
            }

            [DebuggerHidden]
            public string __Expr34Get()
            {
                if (new System.Version(this.Configuration.ProductConfiguration.InstalledVersion) >= this.MinimumPg96Version)
                    return this.DatabasePath;
                else
                    return this.OldDatabasePath;
            }

            public string ValueType___Expr34Get()
            {
                this.GetValueTypeValues();
                return this.__Expr34Get();
            }

            internal System.Linq.Expressions.Expression __Expr36GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<bool>> expressionTree = () => this.Configuration.IsSyncToSharedUpgrade || new System.Version(this.Configuration.ProductConfiguration.InstalledVersion) < new System.Version(VersionConstants.MinimumVersionForLogging);
                return this.RewriteExpressionTree(expressionTree);
            }

            [DebuggerHidden]
            public bool __Expr36Get()
            {
                return this.Configuration.IsSyncToSharedUpgrade || new System.Version(this.Configuration.ProductConfiguration.InstalledVersion) < new System.Version(VersionConstants.MinimumVersionForLogging);
            }

            public bool ValueType___Expr36Get()
            {
                this.GetValueTypeValues();
                return this.__Expr36Get();
            }

            internal System.Linq.Expressions.Expression __Expr37GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<string>> expressionTree = () => this.LocalHostname;
                return this.RewriteExpressionTree(expressionTree);
            }

            [DebuggerHidden]
            public string __Expr37Get()
            {
                return this.LocalHostname;
            }

            public string ValueType___Expr37Get()
            {
                this.GetValueTypeValues();
                return this.__Expr37Get();
            }

            internal System.Linq.Expressions.Expression __Expr39GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<bool>> expressionTree = () => this.DatabaseServiceInstalled && this.DatabaseExists;
                return this.RewriteExpressionTree(expressionTree);
            }

            [DebuggerHidden]
            public bool __Expr39Get()
            {
                return this.DatabaseServiceInstalled && this.DatabaseExists;
            }

            public bool ValueType___Expr39Get()
            {
                this.GetValueTypeValues();
                return this.__Expr39Get();
            }

            internal System.Linq.Expressions.Expression __Expr40GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<global::Garvovex.Burn.Common.Config.LoggingDatabaseUIConfiguration>> expressionTree = () => this.Configuration.LoggingDatabaseUiConfiguration;
                return this.RewriteExpressionTree(expressionTree);
            }

            [DebuggerHidden]
            public global::Garvovex.Burn.Common.Config.LoggingDatabaseUIConfiguration __Expr40Get()
            {
                return this.Configuration.LoggingDatabaseUiConfiguration;
            }

            public global::Garvovex.Burn.Common.Config.LoggingDatabaseUIConfiguration ValueType___Expr40Get()
            {
                this.GetValueTypeValues();
                return this.__Expr40Get();
            }

            internal System.Linq.Expressions.Expression __Expr41GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<global::Garvovex.Burn.Common.Enums.ButtonEnum>> expressionTree = () => this.InputMessageOut.Action;
                return this.RewriteExpressionTree(expressionTree);
            }

            [DebuggerHidden]
            public global::Garvovex.Burn.Common.Enums.ButtonEnum __Expr41Get()
            {
                return this.InputMessageOut.Action;
            }

            public global::Garvovex.Burn.Common.Enums.ButtonEnum ValueType___Expr41Get()
            {
                this.GetValueTypeValues();
                return this.__Expr41Get();
            }

            private int locationsOffset = 0;

            private static int expectedLocationsCount = 0;

            protected bool DatabaseServiceInstalled;

            protected bool DatabaseExists;
            #endregion
        }
    }
}
