/*
 * Maps a language code to a fixed table of installer UI strings and answers lookups from it. The
 * constructor normalizes the code and picks one loader, and that loader fills the dictionary with
 * the same nine keys that every language uses. After that the instance is only read, through
 * GetLocale and GetString. Nothing reloads or switches the language later, so showing a different
 * language needs a new instance.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.Json;

namespace installer_binary
{
    internal class Localization
    {
        /// <summary>
        /// Holds the upper-cased code passed to the constructor, which is not always a language
        /// that has its own table.
        /// </summary>
        string m_stLocale = "EN";

        /// <summary>
        /// Key-to-text table that exactly one loader fills once, during construction.
        /// </summary>
        Dictionary<string, string> m_Dict = new Dictionary<string, string>();

        /// <summary>
        /// A null code throws at the ToUpper call before any strings load. Matching ignores case
        /// only because the code is upper-cased, so "hu" and "Hu" both select Hungarian.
        /// </summary>
        public Localization(string stLanguageCode)
        {
            // Storing the upper-cased form means GetLocale returns "DE" even when "de" was passed.
            m_stLocale = stLanguageCode.ToUpper();

            // Any code not listed here, including an empty string, falls through to English. For
            // example, "fr" stores "FR" as the locale but loads the English text.
            switch (m_stLocale)
            {
                case "HU":
                    LoadHungarian();
                    break;
                case "RO":
                    LoadRomanian();
                    break;
                case "TR":
                    LoadTurkish();
                    break;
                case "DE":
                    LoadGerman();
                    break;
                case "PL":
                    LoadPolish();
                    break;
                case "ES":
                    LoadSpanish();
                    break;
                default:
                    LoadEnglish();
                    break;
            }
        }
        /// <summary>
        /// Each loader writes through the indexer, so writing a key that already exists would
        /// overwrite it rather than throw. Every loader writes the same key set, which is what lets
        /// GetString succeed for each locale.
        /// </summary>
        void LoadEnglish()
        {
            m_Dict["APPLICATION_NAME"] = "Land of Heroes Installer";
            m_Dict["INSTALL_PATH_TEXT"] = "Install Path";
            m_Dict["INSTALL_BUTTON_TEXT"] = "Install";
            // The redistributable popup title is the same product name in every loader; only the
            // body text is translated, where it is translated at all.
            m_Dict["MSVC_REDIST_POPUP_TITLE"] = "Microsoft Visual C++ Redistributable Package 2022";
            m_Dict["MSVC_REDIST_POPUP_TEXT"] = "You don't have Microsoft Visual C++ Redistributable Package 2022 installed on your machine. It is needed to run the game. Would you like to install it now?";
            m_Dict["START_BUTTON_TEXT"] = "Launch the game!";
            m_Dict["ERROR_TITLE"] = "Error";
            m_Dict["NOT_ENOUGH_STORAGE"] = "Not enough space to install the game.";
            m_Dict["CONFIG_NAME"] = "Configuration";
        }
        /// <summary>
        /// Only one loader runs per instance, so the dictionary never mixes strings from two
        /// languages.
        /// </summary>
        void LoadHungarian()
        {
            m_Dict["APPLICATION_NAME"] = "Land of Heroes Telepítő";
            m_Dict["INSTALL_PATH_TEXT"] = "Telepítési útvonal";
            m_Dict["INSTALL_BUTTON_TEXT"] = "Telepítés";
            m_Dict["MSVC_REDIST_POPUP_TITLE"] = "Microsoft Visual C++ Redistributable Package 2022";
            m_Dict["MSVC_REDIST_POPUP_TEXT"] = "You don't have Microsoft Visual C++ Redistributable Package 2022 installed on your machine. It is needed to run the game. Would you like to install it now?";
            m_Dict["START_BUTTON_TEXT"] = "Játék indítása!";
            m_Dict["ERROR_TITLE"] = "Hiba";
            m_Dict["NOT_ENOUGH_STORAGE"] = "Nincs elég hely a játék telepítéséhez.";
            m_Dict["CONFIG_NAME"] = "Beállítások";
        }

        void LoadRomanian()
        {
            m_Dict["APPLICATION_NAME"] = "Instalator Land of Heroes";
            m_Dict["INSTALL_PATH_TEXT"] = "Calea de instalare";
            m_Dict["INSTALL_BUTTON_TEXT"] = "Instalare";
            m_Dict["MSVC_REDIST_POPUP_TITLE"] = "Microsoft Visual C++ Redistributable Package 2022";
            m_Dict["MSVC_REDIST_POPUP_TEXT"] = "Nu aveți Microsoft Visual C++ Redistributable Package 2022 instalat pe computer. Este necesar pentru a rula jocul. Doriți să-l instalați acum?";
            m_Dict["START_BUTTON_TEXT"] = "Lanseaza joc!";
            m_Dict["ERROR_TITLE"] = "Eroare";
            m_Dict["NOT_ENOUGH_STORAGE"] = "Nu este suficient spațiu pentru a instala jocul.";
            m_Dict["CONFIG_NAME"] = "Configurare";
        }

        void LoadTurkish()
        {
            m_Dict["APPLICATION_NAME"] = "Land of Heroes Yükleyici";
            m_Dict["INSTALL_PATH_TEXT"] = "Kurulum Klasörü";
            m_Dict["INSTALL_BUTTON_TEXT"] = "Başlat";
            m_Dict["MSVC_REDIST_POPUP_TITLE"] = "Microsoft Visual C++ Redistributable Package 2022";
            m_Dict["MSVC_REDIST_POPUP_TEXT"] = "Makinenizde Microsoft Visual C++ Yeniden Dağıtılabilir Paket 2022 yüklü değil. Oyunu çalıştırmak için gereklidir. Şimdi yüklemek ister misiniz?";
            m_Dict["START_BUTTON_TEXT"] = "Oyunu başlatın!";
            m_Dict["ERROR_TITLE"] = "Hata";
            m_Dict["NOT_ENOUGH_STORAGE"] = "Oyunu yüklemek için yeterli alan yok.";
            m_Dict["CONFIG_NAME"] = "Yapılandırma";
        }

        void LoadGerman()
        {
            m_Dict["APPLICATION_NAME"] = "Land of Heroes Installateur";
            m_Dict["INSTALL_PATH_TEXT"] = "Pfad installieren";
            m_Dict["INSTALL_BUTTON_TEXT"] = "Installieren Sie";
            m_Dict["MSVC_REDIST_POPUP_TITLE"] = "Microsoft Visual C++ Redistributable Package 2022";
            m_Dict["MSVC_REDIST_POPUP_TEXT"] = "Sie haben das Microsoft Visual C++ Redistributable Package 2022 nicht auf Ihrem Computer installiert. Es wird benötigt, um das Spiel auszuführen. Möchten Sie es jetzt installieren?";
            m_Dict["START_BUTTON_TEXT"] = "Starten Sie das Spiel!";
            m_Dict["ERROR_TITLE"] = "Fehler";
            m_Dict["NOT_ENOUGH_STORAGE"] = "Nicht genug Platz für die Installation des Spiels.";
            m_Dict["CONFIG_NAME"] = "Konfiguration";
        }

        void LoadPolish()
        {
            m_Dict["APPLICATION_NAME"] = "Land of Heroes Instalator";
            m_Dict["INSTALL_PATH_TEXT"] = "Ścieżka instalacji";
            m_Dict["INSTALL_BUTTON_TEXT"] = "Zainstaluj";
            m_Dict["MSVC_REDIST_POPUP_TITLE"] = "Microsoft Visual C++ Redistributable Package 2022";
            m_Dict["MSVC_REDIST_POPUP_TEXT"] = "Nie masz zainstalowanego na swoim komputerze Microsoft Visual C++ Redistributable Package 2022. Jest on potrzebny do uruchomienia gry. Czy chciałbyś go teraz zainstalować?";
            m_Dict["START_BUTTON_TEXT"] = "Uruchom grę!";
            m_Dict["ERROR_TITLE"] = "Błąd";
            m_Dict["NOT_ENOUGH_STORAGE"] = "Za mało miejsca na zainstalowanie gry.";
            m_Dict["CONFIG_NAME"] = "Konfiguracja";
        }

        void LoadSpanish()
        {
            m_Dict["APPLICATION_NAME"] = "Instalador de Land of Heroes";
            m_Dict["INSTALL_PATH_TEXT"] = "Ruta de instalación";
            m_Dict["INSTALL_BUTTON_TEXT"] = "Instale";
            m_Dict["MSVC_REDIST_POPUP_TITLE"] = "Microsoft Visual C++ Redistributable Package 2022";
            m_Dict["MSVC_REDIST_POPUP_TEXT"] = "No tienes Microsoft Visual C++ Redistributable Package 2022 instalado en tu máquina. Es necesario para ejecutar el juego. ¿Quieres instalarlo ahora?";
            m_Dict["START_BUTTON_TEXT"] = "¡Lanza el juego!";
            m_Dict["ERROR_TITLE"] = "Error";
            m_Dict["NOT_ENOUGH_STORAGE"] = "No hay espacio suficiente para instalar el juego.";
            m_Dict["CONFIG_NAME"] = "Configuración";
        }

        /// <summary>
        /// Returns the stored code, which for an unrecognized input differs from the language that
        /// was actually loaded.
        /// </summary>
        public string GetLocale()
        {
            return m_stLocale;
        }
        /// <summary>
        /// Uses the dictionary indexer, so an ID outside the nine loaded keys throws
        /// KeyNotFoundException instead of returning null or a default. IDs are case-sensitive, so
        /// they must match the upper-case keys exactly.
        /// </summary>
        public string GetString(string stLocalizationID)
        {
            return m_Dict[stLocalizationID];
        }
    }
}
