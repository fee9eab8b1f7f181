namespace Garvovex.Burn.WF.Common.Install
{
    using Garvovex.Burn.Common.Sense.ConfigDepricated;
    using System;
    using System.Activities;
    using System.Activities.Validation;
    using System.Activities.XamlIntegration;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Linq.Expressions;
    using System.Runtime.Versioning;
    using System.Runtime.CompilerServices;
    using System.Xaml;
    using Garvovex.Burn.Common.Sense.Config.SharedPersistence;
    using Garvovex.Burn.Common.Config;
    using Garvovex.Burn.Common.Messaging;

    public partial class SharedPersistenceInstallUIWF : Activity, ISupportInitialize, ICompiledExpressionRoot
    {
        [GeneratedCode("System.Activities", "4.0.0.0")]
        [EditorBrowsable(EditorBrowsableState.Never), Browsable(false)]
        private class SharedPersistenceInstallUIWF_TypedDataContext2 : SharedPersistenceInstallUIWF.SharedPersistenceInstallUIWF_TypedDataContext1
        {
            private static int expectedLocationsCount;
            private int locationsOffset;

            public SharedPersistenceInstallUIWF_TypedDataContext2(IList<LocationReference> locations, ActivityContext activityContext, bool computelocationsOffset) : base(locations, activityContext, false)
            {
                if (computelocationsOffset)
                {
                    SetLocationsOffset(locations.Count - expectedLocationsCount);
                }
            }

            public SharedPersistenceInstallUIWF_TypedDataContext2(IList<Location> locations, bool computelocationsOffset) : base(locations, false)
            {
                if (computelocationsOffset)
                {
                    SetLocationsOffset(locations.Count - expectedLocationsCount);
                }
            }

            public SharedPersistenceInstallUIWF_TypedDataContext2(IList<LocationReference> locationReferences) : base(locationReferences)
            {
            }

            internal static CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount)
            {
                return CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }


            protected InputMessage InputMessage
            {
                get
                {
                    return (InputMessage)base.GetVariableValue((5) + this.locationsOffset);
                }
                set
                {
                    base.SetVariableValue((5) + this.locationsOffset, value);

                }
            }



            public virtual void SetLocationsOffset(int locationsOffsetValue)
            {

                this.locationsOffset = locationsOffsetValue;
                base.SetLocationsOffset(this.locationsOffset);

            }

            internal Expression __Expr0GetTree()
            {
                Expression<Func<InputMessage>> expr = () => this.InputMessage;
                return base.RewriteExpressionTree(expr);
            }


            [DebuggerHidden]
            public InputMessage __Expr0Get()
            {

                return this.InputMessage;

            }

            public InputMessage ValueType___Expr0Get()
            {

                base.GetValueTypeValues();
                return __Expr0Get();

            }


            [DebuggerHidden]
            public void __Expr0Set(InputMessage value)
            {

                this.InputMessage = value;

            }

            public void ValueType___Expr0Set(InputMessage value)
            {
                base.GetValueTypeValues();
                __Expr0Set(value);
                base.SetValueTypeValues();
            }



            internal Expression __Expr9GetTree()
            {
                Expression<Func<LicenseAgreementUIConfiguration>> expr = () => this.Configuration.SenseServerCustomInstallUiConfiguration.LicenseAgreementUiConfiguration;
                return base.RewriteExpressionTree(expr);
            }


            [DebuggerHidden]
            public LicenseAgreementUIConfiguration __Expr9Get()
            {

                return this.Configuration.SenseServerCustomInstallUiConfiguration.LicenseAgreementUiConfiguration;

            }

            public LicenseAgreementUIConfiguration ValueType___Expr9Get()
            {

                base.GetValueTypeValues();
                return __Expr9Get();

            }


            [DebuggerHidden]
            public void __Expr9Set(LicenseAgreementUIConfiguration value)
            {

                this.Configuration.SenseServerCustomInstallUiConfiguration.LicenseAgreementUiConfiguration = value;

            }

            public void ValueType___Expr9Set(LicenseAgreementUIConfiguration value)
            {
                base.GetValueTypeValues();
                __Expr9Set(value);
                base.SetValueTypeValues();
            }



            internal Expression __Expr11GetTree()
            {
                Expression<Func<InputMessage>> expr = () => this.InputMessage;
                return base.RewriteExpressionTree(expr);
            }


            [DebuggerHidden]
            public InputMessage __Expr11Get()
            {

                return this.InputMessage;

            }

            public InputMessage ValueType___Expr11Get()
            {

                base.GetValueTypeValues();
                return __Expr11Get();

            }


            [DebuggerHidden]
            public void __Expr11Set(InputMessage value)
            {

                this.InputMessage = value;

            }

            public void ValueType___Expr11Set(InputMessage value)
            {
                base.GetValueTypeValues();
                __Expr11Set(value);
                base.SetValueTypeValues();
            }



            internal Expression __Expr13GetTree()
            {
                Expression<Func<LicenseAgreementUIConfiguration>> expr = () => this.Configuration.SenseServerCustomInstallUiConfiguration.LicenseAgreementUiConfiguration;
                return base.RewriteExpressionTree(expr);
            }


            [DebuggerHidden]
            public LicenseAgreementUIConfiguration __Expr13Get()
            {

                return this.Configuration.SenseServerCustomInstallUiConfiguration.LicenseAgreementUiConfiguration;

            }

            public LicenseAgreementUIConfiguration ValueType___Expr13Get()
            {

                base.GetValueTypeValues();
                return __Expr13Get();

            }


            [DebuggerHidden]
            public void __Expr13Set(LicenseAgreementUIConfiguration value)
            {

                this.Configuration.SenseServerCustomInstallUiConfiguration.LicenseAgreementUiConfiguration = value;

            }

            public void ValueType___Expr13Set(LicenseAgreementUIConfiguration value)
            {
                base.GetValueTypeValues();
                __Expr13Set(value);
                base.SetValueTypeValues();
            }



            internal Expression __Expr16GetTree()
            {
                Expression<Func<InputMessage>> expr = () => this.InputMessage;
                return base.RewriteExpressionTree(expr);
            }


            [DebuggerHidden]
            public InputMessage __Expr16Get()
            {

                return this.InputMessage;

            }

            public InputMessage ValueType___Expr16Get()
            {

                base.GetValueTypeValues();
                return __Expr16Get();

            }


            [DebuggerHidden]
            public void __Expr16Set(InputMessage value)
            {

                this.InputMessage = value;

            }

            public void ValueType___Expr16Set(InputMessage value)
            {
                base.GetValueTypeValues();
                __Expr16Set(value);
                base.SetValueTypeValues();
            }



            internal Expression __Expr20GetTree()
            {
                Expression<Func<InputMessage>> expr = () => this.InputMessage;
                return base.RewriteExpressionTree(expr);
            }


            [DebuggerHidden]
            public InputMessage __Expr20Get()
            {

                return this.InputMessage;

            }

            public InputMessage ValueType___Expr20Get()
            {

                base.GetValueTypeValues();
                return __Expr20Get();

            }


            [DebuggerHidden]
            public void __Expr20Set(InputMessage value)
            {

                this.InputMessage = value;

            }

            public void ValueType___Expr20Set(InputMessage value)
            {
                base.GetValueTypeValues();
                __Expr20Set(value);
                base.SetValueTypeValues();
            }



            internal Expression __Expr23GetTree()
            {
                Expression<Func<InputMessage>> expr = () => this.InputMessage;
                return base.RewriteExpressionTree(expr);
            }


            [DebuggerHidden]
            public InputMessage __Expr23Get()
            {

                return this.InputMessage;

            }

            public InputMessage ValueType___Expr23Get()
            {

                base.GetValueTypeValues();
                return __Expr23Get();

            }


            [DebuggerHidden]
            public void __Expr23Set(InputMessage value)
            {

                this.InputMessage = value;

            }

            public void ValueType___Expr23Set(InputMessage value)
            {
                base.GetValueTypeValues();
                __Expr23Set(value);
                base.SetValueTypeValues();
            }



            internal Expression __Expr28GetTree()
            {
                Expression<Func<InputMessage>> expr = () => this.InputMessage;
                return base.RewriteExpressionTree(expr);
            }


            [DebuggerHidden]
            public InputMessage __Expr28Get()
            {

                return this.InputMessage;

            }

            public InputMessage ValueType___Expr28Get()
            {

                base.GetValueTypeValues();
                return __Expr28Get();

            }


            [DebuggerHidden]
            public void __Expr28Set(InputMessage value)
            {

                this.InputMessage = value;

            }

            public void ValueType___Expr28Set(InputMessage value)
            {
                base.GetValueTypeValues();
                __Expr28Set(value);
                base.SetValueTypeValues();
            }



            internal Expression __Expr32GetTree()
            {
                Expression<Func<InputMessage>> expr = () => this.InputMessage;
                return base.RewriteExpressionTree(expr);
            }


            [DebuggerHidden]
            public InputMessage __Expr32Get()
            {

                return this.InputMessage;

            }

            public InputMessage ValueType___Expr32Get()
            {

                base.GetValueTypeValues();
                return __Expr32Get();

            }


            [DebuggerHidden]
            public void __Expr32Set(InputMessage value)
            {

                this.InputMessage = value;

            }

            public void ValueType___Expr32Set(InputMessage value)
            {
                base.GetValueTypeValues();
                __Expr32Set(value);
                base.SetValueTypeValues();
            }



            internal Expression __Expr37GetTree()
            {
                Expression<Func<InputMessage>> expr = () => this.InputMessage;
                return base.RewriteExpressionTree(expr);
            }


            [DebuggerHidden]
            public InputMessage __Expr37Get()
            {

                return this.InputMessage;

            }

            public InputMessage ValueType___Expr37Get()
            {

                base.GetValueTypeValues();
                return __Expr37Get();

            }


            [DebuggerHidden]
            public void __Expr37Set(InputMessage value)
            {

                this.InputMessage = value;

            }

            public void ValueType___Expr37Set(InputMessage value)
            {
                base.GetValueTypeValues();
                __Expr37Set(value);
                base.SetValueTypeValues();
            }



            internal Expression __Expr42GetTree()
            {
                Expression<Func<InputMessage>> expr = () => this.InputMessage;
                return base.RewriteExpressionTree(expr);
            }


            [DebuggerHidden]
            public InputMessage __Expr42Get()
            {

                return this.InputMessage;

            }

            public InputMessage ValueType___Expr42Get()
            {

                base.GetValueTypeValues();
                return __Expr42Get();

            }


            [DebuggerHidden]
            public void __Expr42Set(InputMessage value)
            {

                this.InputMessage = value;

            }

            public void ValueType___Expr42Set(InputMessage value)
            {
                base.GetValueTypeValues();
                __Expr42Set(value);
                base.SetValueTypeValues();
            }



            internal Expression __Expr47GetTree()
            {
                Expression<Func<InputMessage>> expr = () => this.InputMessage;
                return base.RewriteExpressionTree(expr);
            }


            [DebuggerHidden]
            public InputMessage __Expr47Get()
            {

                return this.InputMessage;

            }

            public InputMessage ValueType___Expr47Get()
            {

                base.GetValueTypeValues();
                return __Expr47Get();

            }


            [DebuggerHidden]
            public void __Expr47Set(InputMessage value)
            {

                this.InputMessage = value;

            }

            public void ValueType___Expr47Set(InputMessage value)
            {
                base.GetValueTypeValues();
                __Expr47Set(value);
                base.SetValueTypeValues();
            }



            internal Expression __Expr51GetTree()
            {
                Expression<Func<InputMessage>> expr = () => this.InputMessage;
                return base.RewriteExpressionTree(expr);
            }


            [DebuggerHidden]
            public InputMessage __Expr51Get()
            {

                return this.InputMessage;

            }

            public InputMessage ValueType___Expr51Get()
            {

                base.GetValueTypeValues();
                return __Expr51Get();

            }


            [DebuggerHidden]
            public void __Expr51Set(InputMessage value)
            {

                this.InputMessage = value;

            }

            public void ValueType___Expr51Set(InputMessage value)
            {
                base.GetValueTypeValues();
                __Expr51Set(value);
                base.SetValueTypeValues();
            }



            internal Expression __Expr55GetTree()
            {
                Expression<Func<InputMessage>> expr = () => this.InputMessage;
                return base.RewriteExpressionTree(expr);
            }


            [DebuggerHidden]
            public InputMessage __Expr55Get()
            {

                return this.InputMessage;

            }

            public InputMessage ValueType___Expr55Get()
            {

                base.GetValueTypeValues();
                return __Expr55Get();

            }


            [DebuggerHidden]
            public void __Expr55Set(InputMessage value)
            {

                this.InputMessage = value;

            }

            public void ValueType___Expr55Set(InputMessage value)
            {
                base.GetValueTypeValues();
                __Expr55Set(value);
                base.SetValueTypeValues();
            }



            internal Expression __Expr61GetTree()
            {
                Expression<Func<InputMessage>> expr = () => this.InputMessage;
                return base.RewriteExpressionTree(expr);
            }


            [DebuggerHidden]
            public InputMessage __Expr61Get()
            {

                return this.InputMessage;

            }

            public InputMessage ValueType___Expr61Get()
            {

                base.GetValueTypeValues();
                return __Expr61Get();

            }


            [DebuggerHidden]
            public void __Expr61Set(InputMessage value)
            {

                this.InputMessage = value;

            }

            public void ValueType___Expr61Set(InputMessage value)
            {
                base.GetValueTypeValues();
                __Expr61Set(value);
                base.SetValueTypeValues();
            }



            internal Expression __Expr68GetTree()
            {
                Expression<Func<SharedPersistenceConfiguration>> expr = () => this.SharedPersistenceConfig;
                return base.RewriteExpressionTree(expr);
            }


            [DebuggerHidden]
            public SharedPersistenceConfiguration __Expr68Get()
            {

                return this.SharedPersistenceConfig;

            }

            public SharedPersistenceConfiguration ValueType___Expr68Get()
            {

                base.GetValueTypeValues();
                return __Expr68Get();

            }


            [DebuggerHidden]
            public void __Expr68Set(SharedPersistenceConfiguration value)
            {

                this.SharedPersistenceConfig = value;

            }

            public void ValueType___Expr68Set(SharedPersistenceConfiguration value)
            {
                base.GetValueTypeValues();
                __Expr68Set(value);
                base.SetValueTypeValues();
            }



            internal Expression __Expr70GetTree()
            {
                Expression<Func<RunSetupConfiguration>> expr = () => this.SetupConfiguration;
                return base.RewriteExpressionTree(expr);
            }


            [DebuggerHidden]
            public RunSetupConfiguration __Expr70Get()
            {

                return this.SetupConfiguration;

            }

            public RunSetupConfiguration ValueType___Expr70Get()
            {

                base.GetValueTypeValues();
                return __Expr70Get();

            }


            [DebuggerHidden]
            public void __Expr70Set(RunSetupConfiguration value)
            {

                this.SetupConfiguration = value;

            }

            public void ValueType___Expr70Set(RunSetupConfiguration value)
            {
                base.GetValueTypeValues();
                __Expr70Set(value);
                base.SetValueTypeValues();
            }



            internal Expression __Expr73GetTree()
            {
                Expression<Func<InputMessage>> expr = () => this.InputMessageOut;
                return base.RewriteExpressionTree(expr);
            }


            [DebuggerHidden]
            public InputMessage __Expr73Get()
            {

                return this.InputMessageOut;

            }

            public InputMessage ValueType___Expr73Get()
            {

                base.GetValueTypeValues();
                return __Expr73Get();

            }


            [DebuggerHidden]
            public void __Expr73Set(InputMessage value)
            {

                this.InputMessageOut = value;

            }

            public void ValueType___Expr73Set(InputMessage value)
            {
                base.GetValueTypeValues();
                __Expr73Set(value);
                base.SetValueTypeValues();
            }



            internal Expression __Expr79GetTree()
            {
                Expression<Func<LicenseAgreementUIConfiguration>> expr = () => this.Configuration.SenseServerCustomInstallUiConfiguration.ExtensionBundleLicenseAgreementUiConfiguration;
                return base.RewriteExpressionTree(expr);
            }


            [DebuggerHidden]
            public LicenseAgreementUIConfiguration __Expr79Get()
            {

                return this.Configuration.SenseServerCustomInstallUiConfiguration.ExtensionBundleLicenseAgreementUiConfiguration;

            }

            public LicenseAgreementUIConfiguration ValueType___Expr79Get()
            {

                base.GetValueTypeValues();
                return __Expr79Get();

            }


            [DebuggerHidden]
            public void __Expr79Set(LicenseAgreementUIConfiguration value)
            {

                this.Configuration.SenseServerCustomInstallUiConfiguration.ExtensionBundleLicenseAgreementUiConfiguration = value;

            }

            public void ValueType___Expr79Set(LicenseAgreementUIConfiguration value)
            {
                base.GetValueTypeValues();
                __Expr79Set(value);
                base.SetValueTypeValues();
            }



            internal Expression __Expr81GetTree()
            {
                Expression<Func<InputMessage>> expr = () => this.InputMessage;
                return base.RewriteExpressionTree(expr);
            }


            [DebuggerHidden]
            public InputMessage __Expr81Get()
            {

                return this.InputMessage;

            }

            public InputMessage ValueType___Expr81Get()
            {

                base.GetValueTypeValues();
                return __Expr81Get();

            }


            [DebuggerHidden]
            public void __Expr81Set(InputMessage value)
            {

                this.InputMessage = value;

            }

            public void ValueType___Expr81Set(InputMessage value)
            {
                base.GetValueTypeValues();
                __Expr81Set(value);
                base.SetValueTypeValues();
            }



            internal Expression __Expr83GetTree()
            {
                Expression<Func<LicenseAgreementUIConfiguration>> expr = () => this.Configuration.SenseServerCustomInstallUiConfiguration.ExtensionBundleLicenseAgreementUiConfiguration;
                return base.RewriteExpressionTree(expr);
            }


            [DebuggerHidden]
            public LicenseAgreementUIConfiguration __Expr83Get()
            {

                return this.Configuration.SenseServerCustomInstallUiConfiguration.ExtensionBundleLicenseAgreementUiConfiguration;

            }

            public LicenseAgreementUIConfiguration ValueType___Expr83Get()
            {

                base.GetValueTypeValues();
                return __Expr83Get();

            }


            [DebuggerHidden]
            public void __Expr83Set(LicenseAgreementUIConfiguration value)
            {

                this.Configuration.SenseServerCustomInstallUiConfiguration.ExtensionBundleLicenseAgreementUiConfiguration = value;

            }

            public void ValueType___Expr83Set(LicenseAgreementUIConfiguration value)
            {
                base.GetValueTypeValues();
                __Expr83Set(value);
                base.SetValueTypeValues();
            }


            public static new bool Validate(IList<LocationReference> locationReferences, bool validateLocationCount, int offset)
            {
                if (validateLocationCount && (locationReferences.Count < 6))
                {
                    return false;
                }
                if (validateLocationCount)
                {
                    offset = locationReferences.Count - 6;
                }
                SharedPersistenceInstallUIWF.SharedPersistenceInstallUIWF_TypedDataContext2.expectedLocationsCount = 6;
                if ((locationReferences[offset + 5].Name != "InputMessage") || (locationReferences[offset + 5].Type != typeof(InputMessage)))
                {
                    return false;
                }
                return SharedPersistenceInstallUIWF.SharedPersistenceInstallUIWF_TypedDataContext1.Validate(locationReferences, false, offset);
            }
        }

        private partial class SharedPersistenceInstallUIWF_TypedDataContext1_ForReadOnly : SharedPersistenceInstallUIWF.SharedPersistenceInstallUIWF_TypedDataContext0_ForReadOnly
        {
            public static new bool Validate(IList<LocationReference> locationReferences, bool validateLocationCount, int offset)
            {
                if (validateLocationCount && (locationReferences.Count < 5))
                {
                    return false;
                }
                if (validateLocationCount)
                {
                    offset = locationReferences.Count - 5;
                }
                SharedPersistenceInstallUIWF.SharedPersistenceInstallUIWF_TypedDataContext1_ForReadOnly.expectedLocationsCount = 5;
                if (((locationReferences[offset + 1].Name != "SetupConfiguration") || (locationReferences[offset + 1].Type != typeof(RunSetupConfiguration))) || ((locationReferences[offset + 2].Name != "InputMessageOut") || (locationReferences[offset + 2].Type != typeof(InputMessage))))
                {
                    return false;
                }
                if (((locationReferences[offset + 3].Name != "Configuration") || (locationReferences[offset + 3].Type != typeof(SharedPersistenceInstallUiConfiguration))) || ((locationReferences[offset + 4].Name != "SharedPersistenceConfig") || (locationReferences[offset + 4].Type != typeof(SharedPersistenceConfiguration))))
                {
                    return false;
                }
                if ((locationReferences[offset].Name != "SkipUserValidation") || (locationReferences[offset].Type != typeof(bool)))
                {
                    return false;
                }
                return SharedPersistenceInstallUIWF.SharedPersistenceInstallUIWF_TypedDataContext0_ForReadOnly.Validate(locationReferences, false, offset);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never), Browsable(false), GeneratedCode("System.Activities", "4.0.0.0")]
        private partial class SharedPersistenceInstallUIWF_TypedDataContext2_ForReadOnly : SharedPersistenceInstallUIWF.SharedPersistenceInstallUIWF_TypedDataContext1_ForReadOnly
        {
            private static int expectedLocationsCount;
            private int locationsOffset;

            public SharedPersistenceInstallUIWF_TypedDataContext2_ForReadOnly(IList<LocationReference> locations, ActivityContext activityContext, bool computelocationsOffset) : base(locations, activityContext, false)
            {
                if (computelocationsOffset)
                {
                    SetLocationsOffset(locations.Count - expectedLocationsCount);
                }
            }

            public SharedPersistenceInstallUIWF_TypedDataContext2_ForReadOnly(IList<Location> locations, bool computelocationsOffset) : base(locations, false)
            {
                if (computelocationsOffset)
                {
                    SetLocationsOffset(locations.Count - expectedLocationsCount);
                }
            }

            public SharedPersistenceInstallUIWF_TypedDataContext2_ForReadOnly(IList<LocationReference> locationReferences) : base(locationReferences)
            {
            }

            internal static CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount)
            {
                return CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }

            protected InputMessage InputMessage
            {
                get
                {
                    return (InputMessage) base.GetVariableValue(5 + this.locationsOffset);
                }
            }

        }
    }
}
