/*
 * Declares the session, view, splash background, settings storage and report enumerations; each
 * has a zero member, which is the value a default or zero-cast field takes.
 */
namespace App.Docking
{
    public enum SessionMode
    {
        Default = 0,
        ReadOnly = 1,
    }

    public enum ViewMode
    {
        Default = 0,
        Limited = 1,
    }

    public enum SplashBackgroundKind
    {
        None = 0,
        Color = 1,
        Image = 2,
    }

    public enum SettingsStorageKind
    {
        File = 0,
        Registry = 1,
    }

    public enum ReportKind
    {
        None = 0,
        Section1 = 1,
        Section2 = 2,
        Section3 = 3,
        Section4 = 4,
        Section5 = 5,
        Section6 = 6,
    }
}
