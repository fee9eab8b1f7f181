namespace Garvovex.Burn.WF.Common.Upgrade {
    
    public partial class SharedPersistenceUpgradeUIWF : System.Activities.Activity, System.ComponentModel.ISupportInitialize, System.Activities.XamlIntegration.ICompiledExpressionRoot {

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public System.Linq.Expressions.Expression GetExpressionTreeForExpression(int expressionId, System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) {
            if ((expressionId == 0)) {
                return new SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly(locationReferences).__Expr0GetTree();
            }
            if ((expressionId == 1)) {
                return new SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly(locationReferences).__Expr1GetTree();
            }
            if ((expressionId == 2)) {
                return new SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly(locationReferences).__Expr2GetTree();
            }
            if ((expressionId == 3)) {
                return new SharedPersistenceUpgradeUIWF_TypedDataContext2(locationReferences).__Expr3GetTree();
            }
            if ((expressionId == 4)) {
                return new SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly(locationReferences).__Expr4GetTree();
            }
            if ((expressionId == 5)) {
                return new SharedPersistenceUpgradeUIWF_TypedDataContext2(locationReferences).__Expr5GetTree();
            }
            if ((expressionId == 6)) {
                return new SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly(locationReferences).__Expr6GetTree();
            }
            if ((expressionId == 7)) {
                return new SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly(locationReferences).__Expr7GetTree();
            }
            if ((expressionId == 8)) {
                return new SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly(locationReferences).__Expr8GetTree();
            }
            if ((expressionId == 9)) {
                return new SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly(locationReferences).__Expr9GetTree();
            }
            if ((expressionId == 10)) {
                return new SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly(locationReferences).__Expr10GetTree();
            }
            if ((expressionId == 11)) {
                return new SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly(locationReferences).__Expr11GetTree();
            }
            if ((expressionId == 12)) {
                return new SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly(locationReferences).__Expr12GetTree();
            }
            if ((expressionId == 13)) {
                return new SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly(locationReferences).__Expr13GetTree();
            }
            if ((expressionId == 14)) {
                return new SharedPersistenceUpgradeUIWF_TypedDataContext2(locationReferences).__Expr14GetTree();
            }
            if ((expressionId == 15)) {
                return new SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly(locationReferences).__Expr15GetTree();
            }
            if ((expressionId == 16)) {
                return new SharedPersistenceUpgradeUIWF_TypedDataContext2(locationReferences).__Expr16GetTree();
            }
            if ((expressionId == 17)) {
                return new SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly(locationReferences).__Expr17GetTree();
            }
            if ((expressionId == 18)) {
                return new SharedPersistenceUpgradeUIWF_TypedDataContext2(locationReferences).__Expr18GetTree();
            }
            if ((expressionId == 19)) {
                return new SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly(locationReferences).__Expr19GetTree();
            }
            if ((expressionId == 20)) {
                return new SharedPersistenceUpgradeUIWF_TypedDataContext2(locationReferences).__Expr20GetTree();
            }
            if ((expressionId == 21)) {
                return new SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly(locationReferences).__Expr21GetTree();
            }
            if ((expressionId == 22)) {
                return new SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly(locationReferences).__Expr22GetTree();
            }
            if ((expressionId == 23)) {
                return new SharedPersistenceUpgradeUIWF_TypedDataContext2(locationReferences).__Expr23GetTree();
            }
            if ((expressionId == 24)) {
                return new SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly(locationReferences).__Expr24GetTree();
            }
            if ((expressionId == 25)) {
                return new SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly(locationReferences).__Expr25GetTree();
            }
            if ((expressionId == 26)) {
                return new SharedPersistenceUpgradeUIWF_TypedDataContext2(locationReferences).__Expr26GetTree();
            }
            if ((expressionId == 27)) {
                return new SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly(locationReferences).__Expr27GetTree();
            }
            if ((expressionId == 28)) {
                return new SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly(locationReferences).__Expr28GetTree();
            }
            if ((expressionId == 29)) {
                return new SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly(locationReferences).__Expr29GetTree();
            }
            if ((expressionId == 30)) {
                return new SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly(locationReferences).__Expr30GetTree();
            }
            if ((expressionId == 31)) {
                return new SharedPersistenceUpgradeUIWF_TypedDataContext2(locationReferences).__Expr31GetTree();
            }
            if ((expressionId == 32)) {
                return new SharedPersistenceUpgradeUIWF_TypedDataContext2(locationReferences).__Expr32GetTree();
            }
            if ((expressionId == 33)) {
                return new SharedPersistenceUpgradeUIWF_TypedDataContext2(locationReferences).__Expr33GetTree();
            }
            if ((expressionId == 34)) {
                return new SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly(locationReferences).__Expr34GetTree();
            }
            if ((expressionId == 35)) {
                return new SharedPersistenceUpgradeUIWF_TypedDataContext2(locationReferences).__Expr35GetTree();
            }
            if ((expressionId == 36)) {
                return new SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly(locationReferences).__Expr36GetTree();
            }
            if ((expressionId == 37)) {
                return new SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly(locationReferences).__Expr37GetTree();
            }
            if ((expressionId == 38)) {
                return new SharedPersistenceUpgradeUIWF_TypedDataContext2(locationReferences).__Expr38GetTree();
            }
            if ((expressionId == 39)) {
                return new SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly(locationReferences).__Expr39GetTree();
            }
            if ((expressionId == 40)) {
                return new SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly(locationReferences).__Expr40GetTree();
            }
            if ((expressionId == 41)) {
                return new SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly(locationReferences).__Expr41GetTree();
            }
            if ((expressionId == 42)) {
                return new SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly(locationReferences).__Expr42GetTree();
            }
            if ((expressionId == 43)) {
                return new SharedPersistenceUpgradeUIWF_TypedDataContext2(locationReferences).__Expr43GetTree();
            }
            if ((expressionId == 44)) {
                return new SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly(locationReferences).__Expr44GetTree();
            }
            if ((expressionId == 45)) {
                return new SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly(locationReferences).__Expr45GetTree();
            }
            if ((expressionId == 46)) {
                return new SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly(locationReferences).__Expr46GetTree();
            }
            if ((expressionId == 47)) {
                return new SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly(locationReferences).__Expr47GetTree();
            }
            if ((expressionId == 48)) {
                return new SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly(locationReferences).__Expr48GetTree();
            }
            if ((expressionId == 49)) {
                return new SharedPersistenceUpgradeUIWF_TypedDataContext2(locationReferences).__Expr49GetTree();
            }
            if ((expressionId == 50)) {
                return new SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly(locationReferences).__Expr50GetTree();
            }
            if ((expressionId == 51)) {
                return new SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly(locationReferences).__Expr51GetTree();
            }
            if ((expressionId == 52)) {
                return new SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly(locationReferences).__Expr52GetTree();
            }
            if ((expressionId == 53)) {
                return new SharedPersistenceUpgradeUIWF_TypedDataContext2(locationReferences).__Expr53GetTree();
            }
            if ((expressionId == 54)) {
                return new SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly(locationReferences).__Expr54GetTree();
            }
            if ((expressionId == 55)) {
                return new SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly(locationReferences).__Expr55GetTree();
            }
            if ((expressionId == 56)) {
                return new SharedPersistenceUpgradeUIWF_TypedDataContext2(locationReferences).__Expr56GetTree();
            }
            if ((expressionId == 57)) {
                return new SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly(locationReferences).__Expr57GetTree();
            }
            if ((expressionId == 58)) {
                return new SharedPersistenceUpgradeUIWF_TypedDataContext2(locationReferences).__Expr58GetTree();
            }
            if ((expressionId == 59)) {
                return new SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly(locationReferences).__Expr59GetTree();
            }
            if ((expressionId == 60)) {
                return new SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly(locationReferences).__Expr60GetTree();
            }
            if ((expressionId == 61)) {
                return new SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly(locationReferences).__Expr61GetTree();
            }
            if ((expressionId == 62)) {
                return new SharedPersistenceUpgradeUIWF_TypedDataContext2(locationReferences).__Expr62GetTree();
            }
            if ((expressionId == 63)) {
                return new SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly(locationReferences).__Expr63GetTree();
            }
            if ((expressionId == 64)) {
                return new SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly(locationReferences).__Expr64GetTree();
            }
            if ((expressionId == 65)) {
                return new SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly(locationReferences).__Expr65GetTree();
            }
            if ((expressionId == 66)) {
                return new SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly(locationReferences).__Expr66GetTree();
            }
            if ((expressionId == 67)) {
                return new SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly(locationReferences).__Expr67GetTree();
            }
            if ((expressionId == 68)) {
                return new SharedPersistenceUpgradeUIWF_TypedDataContext2(locationReferences).__Expr68GetTree();
            }
            if ((expressionId == 69)) {
                return new SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly(locationReferences).__Expr69GetTree();
            }
            if ((expressionId == 70)) {
                return new SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly(locationReferences).__Expr70GetTree();
            }
            if ((expressionId == 71)) {
                return new SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly(locationReferences).__Expr71GetTree();
            }
            if ((expressionId == 72)) {
                return new SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly(locationReferences).__Expr72GetTree();
            }
            if ((expressionId == 73)) {
                return new SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly(locationReferences).__Expr73GetTree();
            }
            if ((expressionId == 74)) {
                return new SharedPersistenceUpgradeUIWF_TypedDataContext2(locationReferences).__Expr74GetTree();
            }
            if ((expressionId == 75)) {
                return new SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly(locationReferences).__Expr75GetTree();
            }
            if ((expressionId == 76)) {
                return new SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly(locationReferences).__Expr76GetTree();
            }
            if ((expressionId == 77)) {
                return new SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly(locationReferences).__Expr77GetTree();
            }
            if ((expressionId == 78)) {
                return new SharedPersistenceUpgradeUIWF_TypedDataContext2(locationReferences).__Expr78GetTree();
            }
            if ((expressionId == 79)) {
                return new SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly(locationReferences).__Expr79GetTree();
            }
            if ((expressionId == 80)) {
                return new SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly(locationReferences).__Expr80GetTree();
            }
            if ((expressionId == 81)) {
                return new SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly(locationReferences).__Expr81GetTree();
            }
            if ((expressionId == 82)) {
                return new SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly(locationReferences).__Expr82GetTree();
            }
            if ((expressionId == 83)) {
                return new SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly(locationReferences).__Expr83GetTree();
            }
            if ((expressionId == 84)) {
                return new SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly(locationReferences).__Expr84GetTree();
            }
            if ((expressionId == 85)) {
                return new SharedPersistenceUpgradeUIWF_TypedDataContext2(locationReferences).__Expr85GetTree();
            }
            if ((expressionId == 86)) {
                return new SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly(locationReferences).__Expr86GetTree();
            }
            if ((expressionId == 87)) {
                return new SharedPersistenceUpgradeUIWF_TypedDataContext2(locationReferences).__Expr87GetTree();
            }
            if ((expressionId == 88)) {
                return new SharedPersistenceUpgradeUIWF_TypedDataContext2_ForReadOnly(locationReferences).__Expr88GetTree();
            }
            if ((expressionId == 89)) {
                return new SharedPersistenceUpgradeUIWF_TypedDataContext2(locationReferences).__Expr89GetTree();
            }
            return null;
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private class SharedPersistenceUpgradeUIWF_TypedDataContext0 : System.Activities.XamlIntegration.CompiledDataContext {
            
            private int locationsOffset;
            
            private static int expectedLocationsCount;
            
            public SharedPersistenceUpgradeUIWF_TypedDataContext0(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext) {
                if (computelocationsOffset) {
                    this.SetLocationsOffset((locations.Count - SharedPersistenceUpgradeUIWF_TypedDataContext0.expectedLocationsCount));
                }
            }
            
            public SharedPersistenceUpgradeUIWF_TypedDataContext0(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations) {
                if (computelocationsOffset) {
                    this.SetLocationsOffset((locations.Count - SharedPersistenceUpgradeUIWF_TypedDataContext0.expectedLocationsCount));
                }
            }
            
            public SharedPersistenceUpgradeUIWF_TypedDataContext0(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences) {
            }

            internal static object GetDataContextActivitiesHelper(System.Activities.Activity compiledRoot, bool forImplementation) {
                return System.Activities.XamlIntegration.CompiledDataContext.GetDataContextActivities(compiledRoot, forImplementation);
            }

            internal static System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount) {
                return System.Activities.XamlIntegration.CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }
            
            public virtual void SetLocationsOffset(int locationsOffsetValue) {
                this.locationsOffset = locationsOffsetValue;
            }

            public static bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset) {
                if (validateLocationCount) {
                    if ((locationReferences.Count < 0)) {
                        return false;
                    }
                }
                SharedPersistenceUpgradeUIWF_TypedDataContext0.expectedLocationsCount = 0;
                return true;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private class SharedPersistenceUpgradeUIWF_TypedDataContext0_ForReadOnly : System.Activities.XamlIntegration.CompiledDataContext {
            
            private int locationsOffset;
            
            private static int expectedLocationsCount;
            
            public SharedPersistenceUpgradeUIWF_TypedDataContext0_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext) {
                if (computelocationsOffset) {
                    this.SetLocationsOffset((locations.Count - SharedPersistenceUpgradeUIWF_TypedDataContext0_ForReadOnly.expectedLocationsCount));
                }
            }
            
            public SharedPersistenceUpgradeUIWF_TypedDataContext0_ForReadOnly(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations) {
                if (computelocationsOffset) {
                    this.SetLocationsOffset((locations.Count - SharedPersistenceUpgradeUIWF_TypedDataContext0_ForReadOnly.expectedLocationsCount));
                }
            }
            
            public SharedPersistenceUpgradeUIWF_TypedDataContext0_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences) {
            }

            internal static object GetDataContextActivitiesHelper(System.Activities.Activity compiledRoot, bool forImplementation) {
                return System.Activities.XamlIntegration.CompiledDataContext.GetDataContextActivities(compiledRoot, forImplementation);
            }

            internal static System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount) {
                return System.Activities.XamlIntegration.CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }
            
            public virtual void SetLocationsOffset(int locationsOffsetValue) {
                this.locationsOffset = locationsOffsetValue;
            }

            public static bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset) {
                if (validateLocationCount) {
                    if ((locationReferences.Count < 0)) {
                        return false;
                    }
                }
                SharedPersistenceUpgradeUIWF_TypedDataContext0_ForReadOnly.expectedLocationsCount = 0;
                return true;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private class SharedPersistenceUpgradeUIWF_TypedDataContext1 : SharedPersistenceUpgradeUIWF_TypedDataContext0 {
            
            private int locationsOffset;
            
            private static int expectedLocationsCount;
            
            protected bool SkipUserValidation;
            
            public SharedPersistenceUpgradeUIWF_TypedDataContext1(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false) {
                if (computelocationsOffset) {
                    this.SetLocationsOffset((locations.Count - SharedPersistenceUpgradeUIWF_TypedDataContext1.expectedLocationsCount));
                }
            }
            
            public SharedPersistenceUpgradeUIWF_TypedDataContext1(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false) {
                if (computelocationsOffset) {
                    this.SetLocationsOffset((locations.Count - SharedPersistenceUpgradeUIWF_TypedDataContext1.expectedLocationsCount));
                }
            }
            
            public SharedPersistenceUpgradeUIWF_TypedDataContext1(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences) {
            }
            
            protected Garvovex.Burn.Common.Config.RunSetupConfiguration SetupConfiguration {
                get {
                    return ((Garvovex.Burn.Common.Config.RunSetupConfiguration)(this.GetVariableValue((1 + this.locationsOffset))));
                }
                set {
                    this.SetVariableValue((1 + this.locationsOffset), value);
                }
            }
            
            protected Garvovex.Burn.Common.Messaging.InputMessage InputMessageOut {
                get {
                    return ((Garvovex.Burn.Common.Messaging.InputMessage)(this.GetVariableValue((2 + this.locationsOffset))));
                }
                set {
                    this.SetVariableValue((2 + this.locationsOffset), value);
                }
            }
            
            protected Garvovex.Burn.Common.Sense.ConfigDepricated.SharedPersistenceUpgradeUiConfiguration Configuration {
                get {
                    return ((Garvovex.Burn.Common.Sense.ConfigDepricated.SharedPersistenceUpgradeUiConfiguration)(this.GetVariableValue((3 + this.locationsOffset))));
                }
                set {
                    this.SetVariableValue((3 + this.locationsOffset), value);
                }
            }
            
            protected Garvovex.Burn.Common.Sense.Config.SharedPersistence.SharedPersistenceConfiguration SharedPersistenceConfig {
                get {
                    return ((Garvovex.Burn.Common.Sense.Config.SharedPersistence.SharedPersistenceConfiguration)(this.GetVariableValue((4 + this.locationsOffset))));
                }
                set {
                    this.SetVariableValue((4 + this.locationsOffset), value);
                }
            }
            
            internal static System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount) {
                return System.Activities.XamlIntegration.CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }
            
            public new virtual void SetLocationsOffset(int locationsOffsetValue) {
                this.locationsOffset = locationsOffsetValue;
                base.SetLocationsOffset(this.locationsOffset);
            }
            
            protected override void GetValueTypeValues() {
                this.SkipUserValidation = ((bool)(this.GetVariableValue(this.locationsOffset)));
                base.GetValueTypeValues();
            }
            
            protected override void SetValueTypeValues() {
                this.SetVariableValue(this.locationsOffset, this.SkipUserValidation);
                base.SetValueTypeValues();
            }

            public static bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset) {
                if (validateLocationCount) {
                    if ((locationReferences.Count < 5)) {
                        return false;
                    }
                    offset = (locationReferences.Count - 5);
                }
                SharedPersistenceUpgradeUIWF_TypedDataContext1.expectedLocationsCount = 5;
                if (((locationReferences[(offset + 1)].Name != "SetupConfiguration") 
                            || (locationReferences[(offset + 1)].Type != typeof(Garvovex.Burn.Common.Config.RunSetupConfiguration)))) {
                    return false;
                }
                if (((locationReferences[(offset + 2)].Name != "InputMessageOut") 
                            || (locationReferences[(offset + 2)].Type != typeof(Garvovex.Burn.Common.Messaging.InputMessage)))) {
                    return false;
                }
                if (((locationReferences[(offset + 3)].Name != "Configuration") 
                            || (locationReferences[(offset + 3)].Type != typeof(Garvovex.Burn.Common.Sense.ConfigDepricated.SharedPersistenceUpgradeUiConfiguration)))) {
                    return false;
                }
                if (((locationReferences[(offset + 4)].Name != "SharedPersistenceConfig") 
                            || (locationReferences[(offset + 4)].Type != typeof(Garvovex.Burn.Common.Sense.Config.SharedPersistence.SharedPersistenceConfiguration)))) {
                    return false;
                }
                if (((locationReferences[offset].Name != "SkipUserValidation") 
                            || (locationReferences[offset].Type != typeof(bool)))) {
                    return false;
                }
                return SharedPersistenceUpgradeUIWF_TypedDataContext0.Validate(locationReferences, false, offset);
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private partial class SharedPersistenceUpgradeUIWF_TypedDataContext1_ForReadOnly : SharedPersistenceUpgradeUIWF_TypedDataContext0_ForReadOnly {
            
            private int locationsOffset;
            
            private static int expectedLocationsCount;
            
            protected bool SkipUserValidation;
            
            public SharedPersistenceUpgradeUIWF_TypedDataContext1_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false) {
                if (computelocationsOffset) {
                    this.SetLocationsOffset((locations.Count - SharedPersistenceUpgradeUIWF_TypedDataContext1_ForReadOnly.expectedLocationsCount));
                }
            }
            
            public SharedPersistenceUpgradeUIWF_TypedDataContext1_ForReadOnly(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false) {
                if (computelocationsOffset) {
                    this.SetLocationsOffset((locations.Count - SharedPersistenceUpgradeUIWF_TypedDataContext1_ForReadOnly.expectedLocationsCount));
                }
            }
            
            public SharedPersistenceUpgradeUIWF_TypedDataContext1_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences) {
            }
            
            protected Garvovex.Burn.Common.Config.RunSetupConfiguration SetupConfiguration {
                get {
                    return ((Garvovex.Burn.Common.Config.RunSetupConfiguration)(this.GetVariableValue((1 + this.locationsOffset))));
                }
            }
            
            protected Garvovex.Burn.Common.Messaging.InputMessage InputMessageOut {
                get {
                    return ((Garvovex.Burn.Common.Messaging.InputMessage)(this.GetVariableValue((2 + this.locationsOffset))));
                }
            }
            
            protected Garvovex.Burn.Common.Sense.ConfigDepricated.SharedPersistenceUpgradeUiConfiguration Configuration {
                get {
                    return ((Garvovex.Burn.Common.Sense.ConfigDepricated.SharedPersistenceUpgradeUiConfiguration)(this.GetVariableValue((3 + this.locationsOffset))));
                }
            }
        }
    }
}
