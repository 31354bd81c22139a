/*
 * Holds the Spanish text for the game's achievements, mini-achievement goals, mission briefings,
 * rating prompt, in-app purchase names and descriptions, local push messages and account screens.
 * Each value is keyed by one of the string constants declared on AbstractLang. The table is a
 * single static dictionary built once, when the type is first used. TurkishLang declares a table
 * of the same shape under the same field name, so a caller picks the language by which class it
 * reads the field from.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace LangZone
{
    /// <summary>
    /// Because the table is a static field, it is not reached through an AbstractLang variable or
    /// instance, so code must name SpanishLang to get these strings.
    /// </summary>
    public class SpanishLang : AbstractLang
    {
        /// <summary>
        /// Built with a collection initializer, which calls Add for each pair. If two AbstractLang
        /// constants ever hold the same string, the type initializer throws, and every later use of
        /// the class fails with TypeInitializationException. Lookups use the default ordinal,
        /// case-sensitive string comparison. Indexing with a constant not listed here throws
        /// KeyNotFoundException, while TryGetValue returns false. The field is public, static and
        /// not readonly, so any code can replace the table or edit entries at runtime, and every
        /// reader sees the change. Keep the X%nX token in the six mini-achievement values spelled
        /// exactly as written.
        /// </summary>
        public static Dictionary<string, string> _mylang_dic = new Dictionary<string, string> {
            { AbstractLang.ACH_FIRST_BLOOD, "Has completado el tutorial"},
            { AbstractLang.ACH_VETERAN, "Has desbloqueado todas las fases"},
            { AbstractLang.ACH_EAGLE, "500 unidades aéreas enemigas destruidas"},
            { AbstractLang.ACH_SHARK, "500 unidades acuáticas enemigas destruidas"},
            { AbstractLang.ACH_ANT_BEAR, "1000 unidades terrestres enemigas destruidas"},
            { AbstractLang.ACH_TRUCKER, "1000 km volados"},
            { AbstractLang.ACH_COLLECTOR, "Comprar todos los helicópteros de la tienda"},
            { AbstractLang.ACH_ARMORER, "Comprar todas las armas de la tienda"},
            { AbstractLang.ACH_BROTHERS_IN_ARMS, "Conectado a Facebook"},
            { AbstractLang.ACH_WARBLER, "Puntuaciones publicadas en Tweeter"},
            { AbstractLang.ACH_SCROOGE_MCDUCK, "500000 monedas recogidas"},
            { AbstractLang.ACH_CHEER_UP, "Morir 100 veces"},
            { AbstractLang.ACH_FAN, "Pasar 10 horas jugando"},
            { AbstractLang.ACH_ONE_MILLION_CLUB, "Alcanzar 1 millón de puntos"},
            { AbstractLang.ACH_TRAIN_DRIVER, "Destruir el tren"},
            { AbstractLang.ACH_CAPTAIN, "Escoltar el barco sin daños"},
            { AbstractLang.ACH_IMPATIENT, "Utilizar el boost 10 veces"},
            { AbstractLang.ACH_HIGHLANDER, "Utilizar la resurrección 10 veces"},
            { AbstractLang.ACH_HELICALYPSE_NOW, "Utilizar el boost de ataque por primera vez"},
            { AbstractLang.ACH_HELINATOR, "Utilizar el boost de defensa por primera vez"},
            { AbstractLang.ACH_HELI_NORRIS, "Finalizar un nivel sin morir"},
            { AbstractLang.ACH_TROPIC_COPTER, "Morir tres veces en la misma partida"},
            { AbstractLang.ACH_RUSH_HELI, "Utilizar el boost de velocidad por primera vez"},
            { AbstractLang.ACH_RAMBO, "Finalizar todas las fases"},

            { AbstractLang.MINI_ACH_METERS_IN_LEVEL, "Alcanzar X%nX metros en este nivel"},
            { AbstractLang.MINI_ACH_METERS_IN_ONE_GO, "Alcanzar X%nX metros en un solo intento"},	
            { AbstractLang.MINI_DESTROY_ENEMIES_IN_LEVEL, "Destruir a X%nX enemigos en este nivel"},	
            { AbstractLang.MINI_DESTROY_ENEMIES_IN_ONE_GO, "Destruir a X%nX enemigos en un solo intento"},	
            { AbstractLang.MINI_COLLECT_COINS_IN_LEVEL, "Recoger X%nX monedas en este nivel"},	
            { AbstractLang.MINI_COLLECT_COINS_IN_ONE_GO, "Recoger X%nX monedas en un solo intento"},

            { AbstractLang.BRIF_DESTROY_ENEMY_HELICOPTER, "destruir el helicóptero enemigo"},	
            { AbstractLang.BRIF_DESTROY_WARSHIPS, "destruir los buques de guerra"},	
            { AbstractLang.BRIF_DESTROY_ARTILLERY, "destruir la artillería"},	
            { AbstractLang.BRIF_PROTECT_CONVOY, "proteger el convoy"},	
            { AbstractLang.BRIF_DESTROY_SUBMARINE, "destruir el submarino"},	
            { AbstractLang.BRIF_DEMOLISH_PRISON, "demoler la prisión"},	
            { AbstractLang.BRIF_DESTROY_TRAIN, "destruir el tren"},	
            { AbstractLang.BRIF_DESTROY_MILITARY_AIRCRAFT, "destruir el avión militar"},	
            { AbstractLang.BRIF_PREVENT_ENEMY_LOADING, "prevenir la carga enemiga"},	
            { AbstractLang.BRIF_ELIMINATE_DR_EVIL, "eliminar al Dr. Evil"},

            { AbstractLang.BRIF_XXX_11, "destruye los misiles enemigos"},	
            { AbstractLang.BRIF_XXX_12, "destruye la fortaleza enemiga"},	
            { AbstractLang.BRIF_XXX_13, "proteger el convoy"},	
            { AbstractLang.BRIF_XXX_14, "evita el robo de recursos"},	
            { AbstractLang.BRIF_XXX_15, "eliminar al Dr. Evil"},

            //Community RateUs

            { AbstractLang.RATE_DESCRIPTION, "¿Te gusta Heli Hell, piloto? Valóralo y sé la voz de la democracia."},

            //IN APP PURCHASES
            //NAMES
            { AbstractLang.IAP_NAME_1, "Hucha cerdito"},	
            { AbstractLang.IAP_NAME_2, "Pila de monedas"},	
            { AbstractLang.IAP_NAME_3, "Cooperativa de guerra"},	
            { AbstractLang.IAP_NAME_4, "Fondos ilícitos del presidente"},	
            { AbstractLang.IAP_NAME_5, "Apoyo del gobierno"},	
            { AbstractLang.IAP_NAME_7, "Imán permanente"},
            //DESCRIPTIONS
            { AbstractLang.IAP_DESCRIPTION_1, "Más potencia de disparo, más libertad"},	
            { AbstractLang.IAP_DESCRIPTION_2, "La codicia es buena"},	
            { AbstractLang.IAP_DESCRIPTION_3, "La fuerza bruta es lo mejor"},	
            { AbstractLang.IAP_DESCRIPTION_4, "La democracia está llegando"},	
            { AbstractLang.IAP_DESCRIPTION_5, "¿Alguien ha olido petróleo?"},	
            { AbstractLang.IAP_DESCRIPTION_7, "El dinero llama al dinero"},

            //LOCAL PUSH TITLES/MESSAGES
            { AbstractLang.LP_DAYS_3, "Pilot! Your spaceship has already started to rust. Join the battle urgently - enemy never sleeps!"},	
            { AbstractLang.LP_DAYS_7, "Pilot! Alliens started the invasion. Mechanic has already warmed your spaceship's engine - jump in!"},	
            { AbstractLang.LP_DAYS_14, "Pilot! Enemy attacks! We need your spaceship in the battle! Alert! Alert!"},	
            { AbstractLang.LP_IAP_1, "Sale! A rare chance to buy gold at the lowest price. Limited time action!"},	
            { AbstractLang.LP_IAP_2, "Discounts! Unprecedented holiday price reduction for gold resources. Don't miss the action!"},	
            { AbstractLang.LP_IAP_3, "Freebies! The last day of promotion! There is still a chance to join those smarties who had bought the gold for cheap. Don't be blunt!"},
            { AbstractLang.LP_IAP_4, "YYYYYYYYYYYYYYYYYYYYY4"},	
            { AbstractLang.LP_IAP_5, "YYYYYYYYYYYYYYYYYYYYY5"},	
            { AbstractLang.LP_IAP_6, "YYYYYYYYYYYYYYYYYYYYY6"},	
            { AbstractLang.LP_IAP_7, "YYYYYYYYYYYYYYYYYYYYY7"},	
            { AbstractLang.LP_HELLIC_N, "ZZZZZZZZZZZZZZZZZZ"},	
            { AbstractLang.LP_HELLIC_M, "ZZZZZZZZZZZZZZZZZZZ"},

            //AUTHORIZATION
            { AbstractLang.AU_MAIN_M_SIGN_IN, " LOGIN"},	
            { AbstractLang.AU_MAIN_M_REGISTER, "REGISTRATION"},	
            { AbstractLang.AU_SU_EMAIL, "E-mail"},	
            { AbstractLang.AU_SU_PASSWORD, "Password"},	
            { AbstractLang.AU_SU_DESCCRIPTION_LABEL, "Registration allows you to save game progress on our servers. You'll be able to play on different devices and restore data when you reinstall the game"},	
            { AbstractLang.AU_SU_PLAYERNAME, "Pilot name"},	
            { AbstractLang.AU_SU_BUTTON_LABEL, "REGISTRATION"},	
            { AbstractLang.AU_SU_ERR_EMAIL_DUBL_TEXT, "Sorry, this email is already in use. Please choose another  one or restore your password."},	
            { AbstractLang.AU_SU_ERR_EMAIL_NOTTRUE_TEXT, "Uncorrect email"},	
            { AbstractLang.AU_SU_ERR_USERNAME_NOTTRUE_TEXT, "Name is too long (16 characters max)"},	
            { AbstractLang.AU_SU_ERR_PASSWORD_NOTTRUE_TEXT, "Password length must be between 1 and 30 characters"},	
            { AbstractLang.AU_ALL_ERR_SERVER_ERR_TEXT, "Temporary server error. Please try again later :("},	
            { AbstractLang.AU_LOGIN_BUTTON_LABEL, "LOGIN"},	
            { AbstractLang.AU_LOGIN_FORGOT_PASSWORD_LABEL, "Forgot your password?"},	
            { AbstractLang.AU_LOGIN_DESCCRIPTION_LABEL, "If you already have Pilot account please log in. Current progress will be replaced permanently on this device with data saved on server."},	
            { AbstractLang.AU_LOGIN_EMAIL_OR_PASSS_NOTTRUE_TEXT, "The password or email was not found. Please check if you typed it correctly!"},	
            { AbstractLang.AU_FORGOT_DESCCRIPTION_LABEL, "New password will be sent to your email address…"},	
            { AbstractLang.AU_FORGOT_SUCCESS_LABEL, "Please check your mail - new password has been sent :)"},	
            { AbstractLang.AU_FORGOT_EMAIL_NOTTTRUE_TEXT, "This email address is not registered in your data base."},	
            { AbstractLang.AU_FORGOT_BUTTON_LABEL, "SEND"},	
            { AbstractLang.AU_SUO_BUTTON_LABEL, "LOGOUT"},	
            { AbstractLang.AU_MAIN_INTERNET_ERR, "internet connection error :("}
        };
    }
}
