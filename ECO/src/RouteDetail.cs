using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace ECO
{
	/// <summary>
	/// Route summary. Counters are ints, while times, fuel figures and scores are kept as strings
	/// and never converted here.
	/// </summary>
	public class RouteDetail
	{
		public long ID; 
		public string AS; //AdresStart 
		public string AE; //AdresEnd
		public string DS; //Godzina wyjazdu
		/// <summary>
		/// Every string field, LOC and POL default to null when not set, not just DE.
		/// </summary>
		public string DE; //Godznia Przyjazdu. Może być nullem!!!
		public string DI; //Czas jazdy
		public string DT; //Data
		public string EV; //Ocena
		public string FC; //zużyte paliwo /100
		public string AFC; //Średnie zużycie paliwa
		public string ASP; //Średnia prędkość
		public string FCKM; //Zużyte paliwo
		public int ACC; //Ilość gwałtownych przyspieszeń
		public int BR; //Ilość gwałtownych hamowań
		public int OS; //Ilość przekroczeń prędkości ponad dozwoloną
		public int OR; //Ilość godzin nocnych (w przedziale 23 - 5 rano)
		public int CR; //Długość jazdy na biegu nie odpowiednim do prędkości i obrotów silnika
		public int IDL; //Długość jazdy na wolnych obrotach
		public int WE; //Ilość sytuacji zaistniałych w weekend
		public int S_ACC; //Ilość zaoszczędzonych gwałtownych przyspieszeń
		public int S_BR; //Ilość zaoszczędzonych gwałtownych hamowań
		public int S_OS; //Ilość zaoszczędzonych przekroczeń prędkości
		public int S_OR; //Ilość zaoszczędzonych godzin nocnych
		public int S_CR; //cd nie odpowiednich biegów
		public int S_IDL; //cd jazdy na wolnych obrotach
		public int S_W; //Ilość zaoszczędzonych dni weekendowych
		public string ECO; //Ilość energii ECO w msec.
		public string ORD; //czas nocy
		public string OSD; //Czas przekroczen
		public string AVA;
		public string AVB;
		public bool ISPR;
		public string POL;
		public EcoLocation LOC;
		public string TAG;
	}
}
