using Ac.Mui;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace SelreVik.SmartBrowser.Mui
{
    /// <summary>
    /// Язык интерфейса.
    /// </summary>
    public static class SmartBrowserMui
    {
        /// <summary>
        /// Получить сообщение на нужном языке.
        /// </summary>
        /// <param name="mlCode">Код сообщения.</param>
        /// <param name="defaultValue">Значение по умолчанию.</param>
        /// <returns>Сообщение на нужном языке.</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetString(string mlCode, string defaultValue = "") =>
            Localization.GetString(Assembly.GetExecutingAssembly(), mlCode, defaultValue, null, false, false);

        /// <summary>
        /// Выставить нужный язык в контролы на Windows Forms'е.
        /// </summary>
        /// <param name="container">Контрол.</param>
        public static void SetControlsText(Control container) =>
            Localization.SetControlsText(container);
    }


    /// <summary>
    /// Хак проекта языка интерфейса для обхода ошибки.
    /// </summary>
    public class SmartBrowserMuiHack
    {
    }
}
