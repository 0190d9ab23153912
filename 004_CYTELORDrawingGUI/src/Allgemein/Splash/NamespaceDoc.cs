namespace CYTELOR.Drawing.GUI.Allgemein.Splash
{
    /// <summary>
    /// Splash Screen.
    /// 
    /// Splash Screen der sich im Vordergrund öffnet. Das anzuzeigende Bild und die Anzeigedauer können eingestellt werden.
    /// <br /><br />
    /// Beispiel, um ein Splash anzuzeigen:
    /// <code>Splash.Splash pSplash = new Splash.Splash();
    /// pSplash.pImage = global::pl4test.Properties.Resources.Splash;
    /// pSplash.iShowTime = 2000;
    /// pSplash.vShow();</code>
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    class NamespaceDoc
    {
    }

}
