/*
 * Supplies a Dutch-language table that maps text keys to display strings for achievements,
 * mini-goals, mission briefings, purchase offers, reminder messages and account screens. The keys
 * are constants found through AbstractLang, because they are used here without qualification, and
 * the whole table is built once by a static collection initializer when the class is first used.
 * No lookup logic lives here, so callers read the public static dictionary directly by key.
 * Strings are stored exactly as written, so tokens such as X%nX and any leading or trailing spaces
 * reach the caller unchanged, and any substitution has to happen in the code that reads them.
 */
using System;
using System.Collections.Generic;

namespace LangZone
{
    /// <summary>
    /// Derives from AbstractLang, which is where the unqualified key constants in the table below
    /// are resolved, since a derived class sees its base members by simple name. This class adds
    /// only the dictionary and declares nothing that overrides or extends base behaviour.
    /// </summary>
    public class NederlandLang : AbstractLang
    {
		/// <summary>
		/// Built by a collection initializer that calls Add once per entry, in the order written.
		/// If two key constants ever share a value, Add throws ArgumentException during static
		/// initialization, and the type then fails with TypeInitializationException on first use,
		/// so every key must be distinct. The field is public, static and not readonly, so any code
		/// can replace or edit the table, and every later reader in the process sees that change.
		/// Reading a key that has no entry through the indexer throws KeyNotFoundException,
		/// TryGetValue returns false instead, and a null key throws ArgumentNullException.
		/// </summary>
		public static Dictionary<String, String> _mylang_dic = 
			new Dictionary<String, String>()
			{	
				{ ACH_FIRST_BLOOD, "Je hebt de oefeningen voltooid" },
				{ ACH_VETERAN, "Je hebt alle fasen ontgrendeld" },
				{ ACH_EAGLE, "500 vijandelijke luchteenheden vernietigd" },
				{ ACH_SHARK, "500 vijandelijke watereenheden vernietigd" },
				{ ACH_ANT_BEAR, "1000 vijandelijke grondeenheden vernietigd" },
				{ ACH_TRUCKER, "1000 km gevlogen" },
				{ ACH_COLLECTOR, "Alle helikopters uit de winkel kopen" },
				{ ACH_ARMORER, "Alle wapens uit de winkel kopen" },
				{ ACH_BROTHERS_IN_ARMS, "Gekoppeld met Facebook" },
				{ ACH_WARBLER, "Scores gepost op Tweeter" },
				{ ACH_SCROOGE_MCDUCK, "500000 munten verzameld" },
				{ ACH_CHEER_UP, "100 keer sterven" },
				{ ACH_FAN, "De game 10 uur lang spelen" },
				{ ACH_ONE_MILLION_CLUB, "1 miljoen punten scoren" },
				{ ACH_TRAIN_DRIVER, "De trein vernietigen" },
				{ ACH_CAPTAIN, "Het schip zonder schade escorteren" },
				{ ACH_IMPATIENT, "10 maal boost gebruiken" },
				{ ACH_HIGHLANDER, "10 herleven gebruiken" },
				{ ACH_HELICALYPSE_NOW, "De aanvalsboost voor de eerste maal gebruiken" },
				{ ACH_HELINATOR, "De verdedigingsboost voor de eerste maal gebruiken" },
				{ ACH_HELI_NORRIS, "Een level uitspelen zonder te sterven" },
				{ ACH_TROPIC_COPTER, "Drie keer sterven in hetzelfde spel" },
				{ ACH_RUSH_HELI, "De snelheidsboost voor de eerste maal gebruiken" },
				{ ACH_RAMBO, "Alle fasen voltooien" },

								
				{ MINI_ACH_METERS_IN_LEVEL, "X%nX meter bereiken in dit level" },
				{ MINI_ACH_METERS_IN_ONE_GO, "X%nX meter bereiken in één beurt" },
				{ MINI_DESTROY_ENEMIES_IN_LEVEL, "X%nX vijanden vernietigen in dit level" },
				{ MINI_DESTROY_ENEMIES_IN_ONE_GO, "X%nX vijanden vernietigen in één beurt" },
				{ MINI_COLLECT_COINS_IN_LEVEL, "X%nX munten verzamelen in dit level" },
				{ MINI_COLLECT_COINS_IN_ONE_GO, "X%nX munten verzamelen in één beurt" },

				{ BRIF_DESTROY_ENEMY_HELICOPTER, "vijandelijke helikopter vernietigen" },
				{ BRIF_DESTROY_WARSHIPS, "oorlogsschepen vernietigen" },
				{ BRIF_DESTROY_ARTILLERY, "artillerie vernietigen" },
				{ BRIF_PROTECT_CONVOY, "konvooi beschermen" },
				{ BRIF_DESTROY_SUBMARINE, "onderzeeër vernietigen" },
				{ BRIF_DEMOLISH_PRISON, "gevangenis slopen" },
				{ BRIF_DESTROY_TRAIN, "trein vernietigen " },
				{ BRIF_DESTROY_MILITARY_AIRCRAFT, "militair vliegtuig vernietigen" },
				{ BRIF_PREVENT_ENEMY_LOADING, "laden door vijand voorkomen" },
				{ BRIF_ELIMINATE_DR_EVIL, "dr. Evil elimineren" },
				{ BRIF_XXX_11, "vernietig vijandelijke raketten" },
				{ BRIF_XXX_12, "vernietig het vijandelijke bolwerk" },
				{ BRIF_XXX_13, "konvooi beschermen" },
				{ BRIF_XXX_14, "voorkom diefstal van hulpbronnen" },
				{ BRIF_XXX_15, "dr. Evil elimineren" },
				
				{ RATE_DESCRIPTION, "Hou je van Heli Hell, piloot? Beoordeel deze game en wees de stem van de democratie." },
								
				{ IAP_NAME_1, "Spaarvarken" },
				{ IAP_NAME_2, "Stapel geld" },
				{ IAP_NAME_3, "Oorlogscoöperatie" },
				{ IAP_NAME_4, "Presidentiele steekpenningen" },
				{ IAP_NAME_5, "Overheidssteun" },
				{ IAP_NAME_7, "Permanente magneet" },

				{ IAP_DESCRIPTION_1, "Meer vuurkracht, meer vrijheid" },
				{ IAP_DESCRIPTION_2, "Hebzucht is goed" },
				{ IAP_DESCRIPTION_3, "Brute kracht is het beste" },
				{ IAP_DESCRIPTION_4, "Democratie is op komst" },
				{ IAP_DESCRIPTION_5, "Ruikt het hier naar olie?" },
				{ IAP_DESCRIPTION_7, "Geld trekt geld aan" },
								
				{ LP_DAYS_3, "Pilot! Your spaceship has already started to rust. Join the battle urgently - enemy never sleeps!" },
				{ LP_DAYS_7, "Pilot! Alliens started the invasion. Mechanic has already warmed your spaceship's engine - jump in!" },
				{ LP_DAYS_14, "Pilot! Enemy attacks! We need your spaceship in the battle! Alert! Alert!" },
				
				{ LP_IAP_1, "Sale! A rare chance to buy gold at the lowest price. Limited time action!" },
				{ LP_IAP_2, "Discounts! Unprecedented holiday price reduction for gold resources. Don't miss the action!" },
				{ LP_IAP_3, "Freebies! The last day of promotion! There is still a chance to join those smarties who had bought the gold for cheap. Don't be blunt!" },
				{ LP_IAP_4, "YYYYYYYYYYYYYYYYYYYYY4" },
				{ LP_IAP_5, "YYYYYYYYYYYYYYYYYYYYY5" },
				{ LP_IAP_6, "YYYYYYYYYYYYYYYYYYYYY6" },
				{ LP_IAP_7, "YYYYYYYYYYYYYYYYYYYYY7" },
				
				{ LP_HELLIC_N, "ZZZZZZZZZZZZZZZZZZ" },
				{ LP_HELLIC_M, "ZZZZZZZZZZZZZZZZZZZ" },

				{ AU_MAIN_M_SIGN_IN, " LOGIN" },
				{ AU_MAIN_M_REGISTER, "REGISTRATION" },
				
				{ AU_SU_EMAIL, "E-mail" },
				{ AU_SU_PASSWORD, "Password" },
				{ AU_SU_DESCCRIPTION_LABEL, "Registration allows you to save game progress on our servers. You'll be able to play on different devices and restore data when you reinstall the game" },
				{ AU_SU_PLAYERNAME, "Pilot name" },
				{ AU_SU_BUTTON_LABEL, "REGISTRATION" },
				{ AU_SU_ERR_EMAIL_DUBL_TEXT, "Sorry, this email is already in use. Please choose another  one or restore your password." },
				{ AU_SU_ERR_EMAIL_NOTTRUE_TEXT, "Uncorrect email" },
				{ AU_SU_ERR_USERNAME_NOTTRUE_TEXT, "Name is too long (16 characters max)" },
				{ AU_SU_ERR_PASSWORD_NOTTRUE_TEXT, "Password length must be between 1 and 30 characters" },
				{ AU_ALL_ERR_SERVER_ERR_TEXT, "Temporary server error. Please try again later :(" },
				
				{ AU_LOGIN_BUTTON_LABEL, "LOGIN" },
				{ AU_LOGIN_FORGOT_PASSWORD_LABEL, "Forgot your password?" },
				{ AU_LOGIN_DESCCRIPTION_LABEL, "If you already have Pilot account please log in. Current progress will be replaced permanently on this device with data saved on server." },
				{ AU_LOGIN_EMAIL_OR_PASSS_NOTTRUE_TEXT, "The password or email was not found. Please check if you typed it correctly!" },

				{ AU_FORGOT_DESCCRIPTION_LABEL, "New password will be sent to your email address…" },
				{ AU_FORGOT_SUCCESS_LABEL, "Please check your mail - new password has been sent :)" },
				{ AU_FORGOT_EMAIL_NOTTTRUE_TEXT, "This email address is not registered in your data base." },
				{ AU_FORGOT_BUTTON_LABEL, "SEND" },
				
				{ AU_SUO_BUTTON_LABEL, "LOGOUT" },
				
				{ AU_MAIN_INTERNET_ERR, "internet connection error :(" }
		
			};

   
    }
}
