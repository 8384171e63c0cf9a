/*
 * Builds the hex map once in Awake: it instantiates the Prefabs/Gex resource for x from -10 to 9
 * and y from -14 to 16, which makes 620 hexes, and records each hex's coordinates, name and object
 * in the static GexLib list.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;


    // создание гексов
public class Gexa : MonoBehaviour{
	// гекс
	public GameObject GexInstance ;
	// библиотека гексов
	public static List<ConstructorGex> GexLib ;

	void Awake(){
		
		GexLib = new List<ConstructorGex>();
		{
			ConstructorGex _lib;
			for(int _y=-14; _y < 17; _y++)   { // координата У
				for(int _x=-10; _x < 10; _x++)  { // координата Х
				
					GexInstance = Instantiate(Resources.Load("Prefabs/Gex")) as GameObject ;
					_lib = new ConstructorGex();
					_lib.NameGex = _x+"x"+_y+"y";
					
					_lib.GexY = _y ;
					_lib.GexX = _x ;
					// ID equals the list index, so GexLib[ID] returns this entry.
					_lib.ID = GexLib.Count;
					_lib.GexGO = GexInstance;
					
					// Example: x=1, y=2 lands at (1.34, 1.56).
					if(_y%2 == 0) { GexInstance.transform.position = new Vector3( _x * 0.9f + 0.44f, _y * 0.78f, 0 );
					} // чтобы было не так заметно рёбра
						else {GexInstance.transform.position = new Vector3( _x * 0.9f , _y * 0.78f, 0 );} // чтобы было не так заметно рёбра
					
					GexInstance.GetComponent<SpriteRenderer>().color = new Color( 0.45f, 0.45f, 0.25f, 0 );
					GexInstance.name = _x+"x"+_y+"y";
					GexLib.Add(_lib);
				}
			}
		}
		
		
	}
	
}
