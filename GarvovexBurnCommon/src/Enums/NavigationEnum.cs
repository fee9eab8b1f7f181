namespace Garvovex.Burn.Common.Enums
{
    /// <summary>
    /// The views the wizard navigates to.
    /// </summary>
    public enum NavigationEnum
    {
        First,
        Back,
        Next,
        WelcomeView,
        PrerequisiteView,
        LicenseAgreementView,
        GeneralInformationView,
        InstallLocationView,
        RepositoryRoleView,
        RimNodeTypeView,
        ClusterView,
        SharedPersistencePropertiesView,
        DatabaseListenerView,
        ExistingDatabaseView,
        LoggingChoiceView,
        NewLoggingDbView,
        ExistingLoggingDbView,
        InvalidCertificateView,
        Forward,
        SharedPersistenceStorageView
    }
}
