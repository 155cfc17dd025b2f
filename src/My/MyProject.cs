namespace Airport_Hotel_Display.My
{
    // The My namespace's entry points, as a Visual Basic project generates them
    internal static class MyProject
    {
        internal static MyApplication Application { get; } = new MyApplication();
    }

    internal static class MySettingsProperty
    {
        internal static MySettings Settings
        {
            get { return MySettings.Default; }
        }
    }
}
