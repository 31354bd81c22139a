/*
 * Supplies the Turkish strings for the same kinds of text as SpanishLang: achievement titles,
 * mini-achievement goals, mission briefings, the rating prompt, purchase names and descriptions,
 * local push messages and account screens. Each value is keyed by a string constant from
 * AbstractLang, and the whole table is one static dictionary created the first time the type is
 * touched. Entries follow the same order and comment headings as the Spanish table, so the two can
 * be compared line by line when a key is added or removed.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace LangZone
{
    /// <summary>
    /// Like SpanishLang, the class adds only a static table, so choosing Turkish means reading
    /// TurkishLang._mylang_dic by name. Static fields are not looked up through a base-class
    /// reference.
    /// </summary>
    public class TurkishLang: AbstractLang
    {


        /// <summary>
        /// The two language tables stay aligned only while each lists the same AbstractLang
        /// constants. A constant added to one table and not the other makes an indexer lookup in
        /// the other language throw KeyNotFoundException. Each pair goes through Dictionary.Add, so
        /// a repeated key, or two constants holding the same string, makes the type initializer
        /// throw. Identical values under different keys are allowed, as with the two convoy
        /// briefings here. The mini-achievement values place the X%nX token at a different point in
        /// the sentence than the Spanish ones, which works as long as the token itself is kept
        /// intact.
        /// </summary>
        public static Dictionary<string, string> _mylang_dic = new Dictionary<string, string> {

            { AbstractLang.ACH_FIRST_BLOOD, "Eğitimi tamamladın"},
            { AbstractLang.ACH_VETERAN, "Tüm Aşamaların kilidini açtın"},

            { AbstractLang.ACH_EAGLE, "500 düşman hava birimi imha edildi"},
            { AbstractLang.ACH_SHARK, "500 düşman deniz birimi imha edildi"},
            { AbstractLang.ACH_ANT_BEAR, "1000 düşman kara birimi imha edildi"},
            { AbstractLang.ACH_TRUCKER, "1000 km uçuldu"},

            { AbstractLang.ACH_COLLECTOR, "Mağazadaki tüm helikopterleri satın al"},
            { AbstractLang.ACH_ARMORER, "Mağazadaki tüm silahları al"},
            { AbstractLang.ACH_BROTHERS_IN_ARMS, "Facebook'a katıl"},
            { AbstractLang.ACH_WARBLER, "Tweeter üzerinden yayınlanan skorlar"},
            { AbstractLang.ACH_SCROOGE_MCDUCK, "500000 jeton toplandı"},
            { AbstractLang.ACH_CHEER_UP, "100 defa öl"},
            { AbstractLang.ACH_FAN, "Oyunu 10 saat oyna"},
            { AbstractLang.ACH_ONE_MILLION_CLUB, "1 milyon puan skor"},

            { AbstractLang.ACH_TRAIN_DRIVER, "Treni yok et"},
            { AbstractLang.ACH_CAPTAIN, "Hasar almadan gemiye eskortluk yap"},
            { AbstractLang.ACH_IMPATIENT, "10 defa boost kullan"},
            { AbstractLang.ACH_HIGHLANDER, "10 defa canlanma kullan"},

            { AbstractLang.ACH_HELICALYPSE_NOW, "İlk defa nükleer boost kullan"},
            { AbstractLang.ACH_HELINATOR, "İlk defa savunma için boost kullan"},
            { AbstractLang.ACH_HELI_NORRIS, "Bir seviyeyi ölmeden tamamla"},
            { AbstractLang.ACH_TROPIC_COPTER, "Aynı oyunda üç defa öl"},
            { AbstractLang.ACH_RUSH_HELI, "İlk defa hız boost'u kullan"},
            { AbstractLang.ACH_RAMBO, "Tüm aşamaları tamamla"},



			{ AbstractLang.MINI_ACH_METERS_IN_LEVEL, "Bu seviyede X%nX metreye ulaş"},	
			{ AbstractLang.MINI_ACH_METERS_IN_ONE_GO, "Tek denemede X%nX metreye ulaş"},	
			{ AbstractLang.MINI_DESTROY_ENEMIES_IN_LEVEL, "Bu seviyede X%nX düşman imha et"},	
			{ AbstractLang.MINI_DESTROY_ENEMIES_IN_ONE_GO, "Tek denemede X%nX düşman imha et"},	
			{ AbstractLang.MINI_COLLECT_COINS_IN_LEVEL, "Bu seviyede X%nX para topla"},	
			{ AbstractLang.MINI_COLLECT_COINS_IN_ONE_GO, "Tek denemede X%nX para topla"},

			{ AbstractLang.BRIF_DESTROY_ENEMY_HELICOPTER, "düşman helikopterini imha et"},	
			{ AbstractLang.BRIF_DESTROY_WARSHIPS, "düşman gemilerini imha et"},	
			{ AbstractLang.BRIF_DESTROY_ARTILLERY, "topçuları imha et"},	
			{ AbstractLang.BRIF_PROTECT_CONVOY, "konvoyu koru"},	
			{ AbstractLang.BRIF_DESTROY_SUBMARINE, "denizaltını imha et"},	
			{ AbstractLang.BRIF_DEMOLISH_PRISON, "hapishaneyi yık"},	
			{ AbstractLang.BRIF_DESTROY_TRAIN, "treni imha et"},	
			{ AbstractLang.BRIF_DESTROY_MILITARY_AIRCRAFT, "askeri savaş uçağını imha et"},	
			{ AbstractLang.BRIF_PREVENT_ENEMY_LOADING, "düşman yüklemesini engelle"},	
			{ AbstractLang.BRIF_ELIMINATE_DR_EVIL, "dr. Evil'i uzaklaştır"},


			{ AbstractLang.BRIF_XXX_11, "düşman mermilerini yok et"},	
			{ AbstractLang.BRIF_XXX_12, "düşman sığınağını yok et"},	
			{ AbstractLang.BRIF_XXX_13, "konvoyu koru"},	
			{ AbstractLang.BRIF_XXX_14, "kaynakların çalınmasını engelle"},	
			{ AbstractLang.BRIF_XXX_15, "dr. Evil'i uzaklaştır"},


			//Community RateUs

			{ AbstractLang.RATE_DESCRIPTION, "Heli Hell'i sever misin, pilot? Ona puan ver ve demokrasinin sesi ol."},


			//IN APP PURCHASES
			//NAMES

			{ AbstractLang.IAP_NAME_1, "Kumbara"},	
			{ AbstractLang.IAP_NAME_2, "Avuç dolusu para"},	
			{ AbstractLang.IAP_NAME_3, "Savaş kooperatifi"},	
			{ AbstractLang.IAP_NAME_4, "Başkanın rüşveti"},	
			{ AbstractLang.IAP_NAME_5, "Devlet desteği"},	
			{ AbstractLang.IAP_NAME_7, "Kalıcı Mıknatıs"},

			//DESCRIPTIONS
			{ AbstractLang.IAP_DESCRIPTION_1, "Daha fazla atış gücü, daha fazla özgürlük"},	
			{ AbstractLang.IAP_DESCRIPTION_2, "Açgözlülük iyidir"},	
			{ AbstractLang.IAP_DESCRIPTION_3, "En iyisi kaba kuvvettir"},	
			{ AbstractLang.IAP_DESCRIPTION_4, "Demokrasi geliyor"},	
			{ AbstractLang.IAP_DESCRIPTION_5, "Benzin kokusu alan var mı?"},	
			{ AbstractLang.IAP_DESCRIPTION_7, "Para parayı çeker"},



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
