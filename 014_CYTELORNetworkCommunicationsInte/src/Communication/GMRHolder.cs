using System;
using System.Reflection;
using Logdata = CYTELOR.Log.Logdata;

namespace CYTELOR.Network.Communications.Interface.Communication
{
    /// <summary>
    /// Diese Klasse kapselt den GenericMessageReceiver mit den allgemeinen Interfaceinformationen
    /// </summary>
    public class GMRHolder
    {
        /// <summary>
        /// Interface whose public methods decide what may be called; the lookup is checked against
        /// this type, not the concrete receiver type.
        /// </summary>
        private Type m_pInterfaceType;
        private IGenericMessageReceiver m_pGMR;
        private bool m_bValidWithoutLogin;

        /// <summary>
        /// Erzeugt eine neue Instanz des GMR-Container.
        /// </summary>
        /// <param name="interfaceType">Interfacetyp, von dem der GMR die Methoden ableitet</param>
        /// <param name="GMR">Instanz von IGenericMessageReceiver</param>
        /// <param name="validWithoutUserLogin">gibt an, ob die Methoden ohne Nutzeranmeldung aufgerufen werden darf</param>
        public GMRHolder(Type interfaceType, IGenericMessageReceiver GMR, bool validWithoutUserLogin)
        {
            // The receiver is stored as given; a null receiver only fails later, when a method
            // lookup runs.
            m_pGMR = GMR;
            m_pInterfaceType = interfaceType;
            m_bValidWithoutLogin = validWithoutUserLogin;
        }

        /// <summary>
        /// Gibt den Typ des Interfaces zurück
        /// </summary>
        public Type pInterfaceType
        {
            get { return m_pInterfaceType; }
        }

        /// <summary>
        /// Gibt die gespeicherte Instanz von IGenericmessageReceiver zurück
        /// </summary>
        public IGenericMessageReceiver pGMR
        {
            get { return m_pGMR; }
        }

        /// <summary>
        /// Ermöglicht es den Zugriffsmodi dieser Methoden zu ändern.
        /// Default-Modus ist das Abweisen von Anfragen ohne angemeldeten Benutzer
        /// </summary>
        public bool bValidWithoutLogin
        {
            // Writable so the login rule can be changed after construction; every later lookup
            // reads the current value.
            get { return m_bValidWithoutLogin; }
            set { m_bValidWithoutLogin = value; }
        }

        /// <summary>
        /// liefert MethodInfo (aus dem GMR) zu einer anonym angefragten Methode zurück
        /// </summary>
        /// <param name="func">Methodenname</param>
        /// <param name="data">Übergabeparameter der Methode</param>
        /// <returns>MethodInfo, oder null</returns>
        public MethodInfo pGetMethodInfo(string func, object[] data, bool bIsLoggedIn)
        {
            // The login gate runs before any reflection, so an unauthenticated call to a guarded
            // receiver never resolves a method and only logs.
            if (!bValidWithoutLogin && !bIsLoggedIn)
            {
                Logdata.pLog.vAddLog("Auf die Funktion "
                    + func + " kann ohne angemeldeten Benutzer nicht zugegriffen werden.", 10, "CYTELOR.Network.Communications.Environment.GMRHolder.pGetMethodInfo");
                return null;
            }
            // First try the name alone; GetMethod(string) throws AmbiguousMatchException when the
            // name is overloaded, and that exception is swallowed so the typed lookup below can
            // run.
            try
            {
                // keine Übergabeparameter
                if (m_pInterfaceType.GetMethod(func) != null) return m_pGMR.GetType().GetMethod(func);

            }
            catch
            {
                // Test, ob die Funktion überladen ist
            }
            // Overload resolution uses the runtime types of the arguments, so a parameter declared
            // as a base type or interface only matches if GetMethod accepts the argument type for
            // it.
            if (data != null)
            {
                Type[] parameterType = new Type[data.Length];
                for (int i = 0; i < data.Length; i++)
                {

                    // A null argument gives a null entry in the type array, and GetMethod(string,
                    // Type[]) throws on null entries; the catch below then logs and returns null.
                    if (data.GetValue(i) == null)
                        parameterType[i] = null;
                    else parameterType[i] = data.GetValue(i).GetType();
                }
                try
                {
                    // The name and signature must exist on the interface; a public method present
                    // only on the concrete receiver is refused here.
                    if (m_pInterfaceType.GetMethod(func, parameterType) == null)
                    {
                        Logdata.pLog.vAddLog("Methode " + func + " nicht gefunden", 10, "CYTELOR.Network.Communications.Environment.GMRHolder.pGetMethodInfo");
                        return null;
                    }
                    // The MethodInfo comes from the concrete type so it can be invoked on pGMR;
                    // when the interface is implemented explicitly this lookup can return null.
                    return m_pGMR.GetType().GetMethod(func, parameterType);
                }
                catch (Exception e)
                {
                    Logdata.pLog.vAddLog("Methode nicht gefunden", e, "CYTELOR.Network.Communications.Environment.GMRHolder.pGetMethodInfo");
                    return null;
                }
            }
            else
            {
                try
                {
                    // With no arguments the lookup is by name only; an overloaded name throws
                    // again here and ends in the catch.
                    if (m_pInterfaceType.GetMethod(func) == null)
                        return null;
                    // sonst
                    return m_pGMR.GetType().GetMethod(func);
                }
                catch(Exception e)
                {
                    Logdata.pLog.vAddLog("Methode nicht gefunden", e, "CYTELOR.Network.Communications.Environment.GMRHolder.pGetMethodInfo");
                    return null;
                }
            }
        }
    }
}
