/*
 * Holds a list of help entries, each made of a title, a description and an optional picture, fills
 * it in Awake, and draws the entry at GUI_index on every OnGUI pass. Indicators_ctrl writes
 * GUI_index with the array index of the indicator it has picked, so the order of entries here must
 * match the order of its AllIndicators array. The text goes in a column of boxes down the left
 * edge. When the entry has a picture, it goes in a square at the bottom-right corner.
 */
using UnityEngine;
using System.Collections;

public class GUI_Debug : MonoBehaviour {
	
	/// <summary>
	/// Left column 150 pixels wide with a 10-pixel margin on each side. It is sized once in Awake,
	/// so a later change of screen size leaves it as it was.
	/// </summary>
	private Rect panelRect;
	/// <summary>
	/// A 128-pixel square placed 10 pixels in from the bottom-right corner; on a 1280 by 720 screen
	/// its top-left corner is at 1142, 582.
	/// </summary>
	private Rect pictureRect;
	/// <summary>
	/// Must hold the styles "box_mik" and "box2_mik", which OnGUI looks up by name.
	/// </summary>
	public GUISkin customSkin;
	
	/// <summary>
	/// The three lists are parallel: an entry is the same index in all three, so every Add to one
	/// needs a matching Add to the other two. Because they are static, every GUI_Debug instance
	/// shares them, and each Awake appends another 25 entries after any already there.
	/// </summary>
	static ArrayList IndicatorsTitles = new ArrayList();
	static ArrayList IndicatorsDescriptions = new ArrayList();
	static ArrayList IndicatorsImages = new ArrayList();
	
	/// <summary>
	/// Selects the entry to draw; it must stay below the list count or the ArrayList indexer
	/// throws. Index 0 is the introductory entry.
	/// </summary>
	public int GUI_index = 0;
	
	/// <summary>
	/// Awake stores the references these fields hold when it runs, so they must be assigned before
	/// then.
	/// </summary>
	public Texture textureAudioR;
	public Texture textureAudioL;
	public Texture textureAudioSPDIF;
	public Texture textureEth;
	public Texture texturePower;
	public Texture textureCA;
	public Texture textureDTTin;
	public Texture textureDTTout;
	public Texture textureHDD;
	public Texture textureHDMI;
	public Texture textureSAT;
	public Texture textureSCART;
	public Texture textureUSB;
	
	/// <summary>
	/// Builds 25 entries, indices 0 to 24, in a fixed order that the indicator array has to follow.
	/// </summary>
	void Awake(){
		panelRect = new Rect(10,10,150,Screen.height-20);
		pictureRect = new Rect(Screen.width-128-10,Screen.height-128-10,128,128);
		
		
		
		// Entry 0 is the greeting shown before any indicator is picked, and it has no picture.
		IndicatorsTitles.Add("Rozszerzona Rzeczywistość\nPomoc NOVALINK");
		IndicatorsDescriptions.Add("Witaj w rozszerzonej rzeczywistości NOVALINK, pomocy przy instalacji urządzenia STB UHD 88 firmy SAGEM.\n\nWystarczy że skierujesz kamerę swojego smartphona lub tabletu na interesujący Cię szczegół urządzenia a zobaczysz jego dokładny opis.\n\nNiebieski krzyżyk na środku ekranu pomoże Ci celować.");
		IndicatorsImages.Add(null);
		
		
		// Entry 1 is the right analogue audio channel. Its left counterpart is the last entry, 24,
		// not entry 2.
		IndicatorsTitles.Add("Analogowe Wyjście Audio\nkanał prawy");
		IndicatorsDescriptions.Add("Do tego wyjścia podłącz PRAWY kanał analogowego urządzenia odtwarzającego dźwięk.\n\nBędziesz mógł regulować głośność pilotem zdalengo sterowania STB.\n\nPo prawej stronie prezentujemy przykładową wtyczkę Cinch");
		IndicatorsImages.Add(textureAudioR);
		
		IndicatorsTitles.Add("Cyfrowe Wyjście Audio");
		IndicatorsDescriptions.Add("Do tego wyjścia podłącz CYFROWY kanał urządzenia odtwarzającego dźwięk.\n\nNie będziesz mógł regulować głośności pilotem zdalengo sterowania - funkcję tę przejmie urządzenie odtwarzające dźwięk.\n\nPo prawej stronie prezentujemy przykładową wtyczkę Cinch");
		IndicatorsImages.Add(textureAudioSPDIF);
		
		IndicatorsTitles.Add("Gniazdo Ethernet");
		IndicatorsDescriptions.Add("Do tego gniazda podłącz internetową bramę domową (gateway). Może to być np Livebox lub Router Wi-Fi.\n\nPo prawej stronie prezentujemy przykładową wtyczkę Ethernet");
		IndicatorsImages.Add(textureEth);
		
		// Entries with a null image draw only text, because OnGUI skips the picture area for them.
		IndicatorsTitles.Add("Przełącznik Zasilania");
		IndicatorsDescriptions.Add("Tym przełącznikiem możesz wyłączyć urzadzenie z prądu, gdy nie planujesz go używać przez długi czas. Urządzenie nie będzie pobierało prądu i nie będzie reagowało na pilota zdalnego sterowania - włączysz je tylko tym przyciskiem");
		IndicatorsImages.Add(null);
		
		IndicatorsTitles.Add("Gniazdo Zasilania");
		IndicatorsDescriptions.Add("Do tego gniazda podepnij zasilacz.\n\nPo prawej stronie prezentujemy wtyczkę kabla zasilającego 12V / 3.8 A");
		IndicatorsImages.Add(texturePower);
		
		IndicatorsTitles.Add("Gniazdo Karty Viaccess");
		IndicatorsDescriptions.Add("Do tego płaskiego gniazda włóż kartę CA (Conditional Access) firmy Viaaccess. Układ scalony na karcie powinien być na spodzie karty (?).\n\nPo prawej stronie prezentujemy zdjęcie karty Viaccess");
		IndicatorsImages.Add(textureCA);
		
		IndicatorsTitles.Add("Wyświetlacz Przedni");
		IndicatorsDescriptions.Add("W tym miejscu STB wyświetla aktualny czas (pobrany z sieci). Nie będziesz musiał go ustawiac ręcznie. \n\nW tym miejsu również zobaczysz szybkość przewijania podczas korzystnaia z funkcji TimeShifting lub PVR.");
		IndicatorsImages.Add(null);
		
		IndicatorsTitles.Add("Gniazdo Sygnału Cyfrowej Telewizji Naziemnej");
		IndicatorsDescriptions.Add("Do tego gniazda podłącz antenę DVB-T (Naziemna Telewizja Cyfrowa). Będziesz mógł przeskanowac pasmo podczas pierwszej instalacji urządzenia i później.\n\nPo prawej stronie prezentujemy przykładową wtyczkę antenową");
		IndicatorsImages.Add(textureDTTin);
		
		IndicatorsTitles.Add("Gniazdo Pass-Through");
		IndicatorsDescriptions.Add("To gniazdo pozwala wyprowadzić sygnał antenowy do innego urządzenia. Możesz np. podłączyć tu kablem antenowym telewizor, by korzystać z kanałów telewizji analogowej.\n\nPo prawej stronie prezentujemy przykładową wtyczkę antenową");
		IndicatorsImages.Add(textureDTTout);
		
		IndicatorsTitles.Add("Przycisk 'Standby'");
		IndicatorsDescriptions.Add("Naciskając ten przycisk wprowadzisz STB w stan uśpienia lub go wybudzisz.\n\nZaplanowne nagrania PVR zostaną w stane uśpienia oczywiście zrealizowane.");
		IndicatorsImages.Add(null);
		
		IndicatorsTitles.Add("Wskaźnik sygnału pilota");
		IndicatorsDescriptions.Add("Ten mały LED sygnalizuje, że urządzenie STB odbiera od pilota zdalnego sygnały sterowania. Pozwala to potwierdzić, że żadne urządzenie nie załania odbiornika podczerwieni.");
		IndicatorsImages.Add(null);
		
		IndicatorsTitles.Add("Gniazdo Twardego Dysku");
		IndicatorsDescriptions.Add("W to podłużne gniazdo możesz włożyć twardy dysk. Dzięki temu twoje urządzenie STB wzbogaci się o niesamowite funkcjonalności nagrywarki PVR.\n\nPo prawej stronie prezentujemy przykładowy dysk.");
		IndicatorsImages.Add(textureHDD);
		
		IndicatorsTitles.Add("Przycisk Wysuwający Dysk Twardy");
		IndicatorsDescriptions.Add("Naciskając ten przycis możesz wysunac twardy dysk by go wyjąć. Nie należy go używać, gdy urządzenie STB jest włączone.\n\nTwoje nagrania zostaną zachowane i będziesz je mógł odtworzyć po ponownym włożeniu, ale tylko w tym samym egzemplarzu STB.");
		IndicatorsImages.Add(null);
		
		IndicatorsTitles.Add("Gniazdo HDMI");
		IndicatorsDescriptions.Add("Do tego gniazda podłącz kabel HDMI twojego telewizora, by cieszyć się najlepsza jakością sygnały telewizyjnego. \n\nPrzez to złącze twój telewizor również odbierze sygnał audio, a Ty będziesz mógł regulować głośność pilotem STB oraz pilotem TV.");
		IndicatorsImages.Add(textureHDMI);
		
		IndicatorsTitles.Add("Poprzedni Kanał na Liście");
		IndicatorsDescriptions.Add("Tym przyciskiem możęsz przełączać kanały telewizyjne bez uzycia pilota zdalnego sterowania");
		IndicatorsImages.Add(null);
		
		IndicatorsTitles.Add("Następny Kanał na Liście");
		IndicatorsDescriptions.Add("Tym przyciskiem możesz przełączać kanały telewizyjne bez uzycia pilota zdalnego sterowania.");
		IndicatorsImages.Add(null);
		
		IndicatorsTitles.Add("Odbiornik Sygnału Pilota");
		IndicatorsDescriptions.Add("Jest to sensor podczerwieni, który wyłapuje sygnały z pilota zdalnego sterowania. Nie zasłaniaj tego miejsca, by nie zmniejszyć czułości STB.\n\nMożesz skontrolować możliwość odbioru sygnału podczerwonego z pilota obserwując małą diodkę LED po lewej stronie panelu przedniego.");
		IndicatorsImages.Add(null);
		
		IndicatorsTitles.Add("Podstawowe Gniazdo Sygnału Telewizji Satelitarnej");
		IndicatorsDescriptions.Add("Do tego gniazda podłącz kabel anteny satelitarnej. \n\nPo prawej stronie prezentujemy przykładową wtyczkę kabla anteny satelitarnej z gwintem.");
		IndicatorsImages.Add(textureSAT);
		
		// Entries 18 and 19 share one texture. So do the two SCART entries, 20 and 21, and the two
		// USB entries, 22 and 23.
		IndicatorsTitles.Add("Dpdatkowe Gniazdo Sygnału Telewizji Satelitarnej");
		IndicatorsDescriptions.Add("To gniazdo w przyszłości umożliwi podłączenie drugiej anteny satelitarnej.\n\nPo prawej stronie prezentujemy przykładową wtyczkę kabla anteny satelitarnej z gwintem.");
		IndicatorsImages.Add(textureSAT);
		
		IndicatorsTitles.Add("Wyjście SCART TV");
		IndicatorsDescriptions.Add("jeśli nie chcesz używać podłączenia HDMI (rekomendowane) użyj kabla SCART (inaczej EURO złącze).\n\nPo tym złączu przesyłany jest również dzwięk i możesz regulować go pilotem STB.\n\nPo prawej stronie prezentujemy przykładową wtyczkę SCART");
		IndicatorsImages.Add(textureSCART);
		
		IndicatorsTitles.Add("Wyjście SCART Video");
		IndicatorsDescriptions.Add("Do tego gniazda możesz podłączyć wideo.Po tym złączu przesyłany jest również dźwięk, ale nie jest on regulowany pilotem STB.\n\nPo prawej stronie prezentujemy przykładową wtyczkę SCART");
		IndicatorsImages.Add(textureSCART);
		
		IndicatorsTitles.Add("Gniazdo USB (boczne)");
		IndicatorsDescriptions.Add("Jeśli posiadasz filmy w odpowiednim formacie, zdjęcia, lub muzykę na przenośnej pamięci USB możesz odtworzyć je na swoim urządzenipo podłączeniu pamięci do tego gniazda.\n\nPo prawej stronie widzisz przykładowy nośnik danych USB, ale podłączyć możesz dowolne urządzenie, np zewnętrzny dysk twardy");
		IndicatorsImages.Add(textureUSB);
		
		IndicatorsTitles.Add("Gniazdo USB (tylne)");
		IndicatorsDescriptions.Add("Jeśli posiadasz filmi w odpowiednim formacie, zdjęcia, lub muzykę na przenośnej pamięci USB możesz odtworzyć je na swoim urządzeni po podłączeniu pamięci do tego gniazda.\n\nPo prawej stronie widzisz przykładowy nośnik danych USB, ale podłączyć możesz dowolne urządzenie, np zewnętrzny dysk twardy");
		IndicatorsImages.Add(textureUSB);
		
		// Entry 24 is the last one; with a single Awake run, an indicator index above 24 is out of
		// range.
		IndicatorsTitles.Add("Analogowe Wyjście Audio\nkanał lewy");
		IndicatorsDescriptions.Add("Do tego wyjścia podłącz LEWY kanał analogowego urządzenia odtwarzającego dźwięk.\n\nBędziesz mógł regulować głośność pilotem zdalengo sterowania STB\n\nPo prawej stronie prezentujemy przykładową wtyczkę cinch");
		IndicatorsImages.Add(textureAudioL);
		
	}
	// Use this for initialization
	void Start () {
		
	}

	void Update () {
		
	}
				
		
		
		
		/// <summary>
		/// Runs several times per frame, and each pass draws the selected entry afresh from the
		/// lists.
		/// </summary>
		void OnGUI () {
		// The skin is set before any control so that the boxes pick up its styles.
		GUI.skin = customSkin;  	
			GUILayout.BeginArea(panelRect);
			
				GUILayout.BeginVertical();
					// The title box has a fixed height of 60 pixels; titles with a line break use
					// two lines of it.
					GUILayout.Box(IndicatorsTitles[GUI_index] as string, GUILayout.Height(60));
					// The description box takes its wrapping and size from the skin's "box_mik"
					// style.
					GUILayout.Box( IndicatorsDescriptions[GUI_index] as string, customSkin.GetStyle("box_mik"));
					// Pushes the two boxes to the top of the column.
					GUILayout.FlexibleSpace();
				GUILayout.EndVertical();
			GUILayout.EndArea ();
		
			// The picture area is opened only for entries that carry a texture.
			if(IndicatorsImages[GUI_index] != null){
				GUILayout.BeginArea(pictureRect);
					GUILayout.Box(IndicatorsImages[GUI_index] as Texture, customSkin.GetStyle("box2_mik"));
				GUILayout.EndArea ();
			}
	
			
		}
}
