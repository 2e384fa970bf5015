using System.Reflection;
using System.Windows.Forms;
using Ac.Mui;

namespace MelneVan.SmartBrowser.Mui
{
    public static class SmartBrowserMui
    {
        /// <summary>
        /// Получает строку на текущем языке из текущей сборки.
        /// </summary>
        /// <param name="mlCode">Ключ строки на 'мультиязыковом' формате.</param>
        /// <param name="defaultValue">Значение по умолчанию, будет возвращено в случае наличия ошибки. Если задано пустое, то 'ключ строки' будет преобразован в 'язык по умолчанию'.</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string GetString(string mlCode, string defaultValue = "")
        {
            // GetExecutingAssembly must resolve to this assembly, so the method is marked
            // NoInlining; inlined into a caller's method, it could resolve to the caller's
            // assembly and look strings up there.
            return Ac.Mui.Localization.GetString(Assembly.GetExecutingAssembly(), mlCode, defaultValue, null, false, false);
        }

        /// <summary>
        /// Мультиязыковая локализация свойства Text элементов на форме, внутри контейнера container
        /// </summary>
        /// <param name="container">Контейнер, где нужно провести локализацию</param>
        public static void SetControlsText(Control container)
        {
            // Unlike GetString, no assembly is passed here.
            Localization.SetControlsText(container);
        }
    }

    public class SmartBrowserMuiHack
    {
    }
}
