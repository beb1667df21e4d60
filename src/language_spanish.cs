/*
 * Supplies Spanish display text for the application, chosen by integer index rather than by key.
 * Five public methods each cover one group of text: general notices and prompts, achievement
 * titles with their descriptions, main-screen labels, shared screen labels with section
 * introductions, and the per-section questions and reading results, where a second number picks
 * the section. All five use the same scheme: a local starts as the literal word "null", an
 * if/else-if chain assigns the matching string, and that local is returned. The class holds no
 * fields, so calls share no state and may be made in any order once a caller holds a reference to
 * the component.
 */
using UnityEngine;

/// <summary>
/// Deriving from MonoBehaviour makes this a component attached to a GameObject in a scene. A caller
/// therefore reaches these lookups through that component instance, for example one obtained with
/// GetComponent, rather than by constructing one with new.
/// </summary>
public class language_spanish : MonoBehaviour {

	
	/// <summary>
	/// Unity calls Start once before the first frame update of an enabled component. Its body is
	/// empty, so nothing needs to run before the lookup methods, and they return the same text
	/// whether or not Start has happened yet.
	/// </summary>
	void Start () {
		
	}
	
	/// <summary>
	/// Unity calls Update once per frame while the component is enabled. With an empty body it
	/// changes nothing, so the text returned by the lookups never depends on frame timing.
	/// </summary>
	void Update () {
		
	}
	
	/// <summary>
	/// Returns one general notice, prompt or button label for index no, which must lie in 0 to 40
	/// to get real text. Within that range, 2 to 8 and 17 are entry-validation and connection
	/// messages. Entries 9 to 13 and 39 are lead-ins ending in a colon, which read as unfinished
	/// until a name follows them. Entries 19 to 38 are licensing, purchase and advertising notices.
	/// Each heading at 33 to 35 goes with the numbered step list three indices higher, so 34 pairs
	/// with 37.
	/// </summary>
	public string LoadTextNew(int no)
	{
		// The default is a four-character string, not a null reference. Any index with no branch,
		// whether negative or above 40, comes back as the visible text "null" instead of causing a
		// null reference exception in the caller. A test for "no text" must therefore compare
		// against this word, not against null.
		string strtemp = "null";
		// The chain compares no against each constant from the top and stops at the first equal
		// one, so an index costs one comparison more than its value: no == 40 runs 41 tests before
		// assigning. Every constant is distinct, so branch order affects speed only, never which
		// string wins. Callers name text only by number, so renumbering an entry changes what
		// every call with the old number shows. New text is best added under the next unused
		// index, here 41.
		if(no==0)strtemp="Pruebas más";
		else if(no==1)strtemp="Exportar conclusión";
		else if(no==2)strtemp="Introduzca email";
		else if(no==3)strtemp="Por favor introduzca su email.";
		else if(no==4)strtemp="Por favor introduzca un email válido.";
		else if(no==5)strtemp="Parece que no está conectado a Internet.";
		else if(no==6)strtemp="Nuestro servidor está experimentando un problema en estos momentos Por favor, inténtelo de nuevo más tarde.";
		else if(no==7)strtemp="Por favor introduce un nombre";
		else if(no==8)strtemp="Su nombre debe tener al menos 3 caracteres.";
		else if(no==9)strtemp="Entrega el Mando inalámbrico DUALSHOCK®4 a:";
		else if(no==10)strtemp="Entrega el control remoto a:";
		else if(no==11)strtemp="Entrega el ratón a:";
		else if(no==12)strtemp="Entrega el teléfono a:";
		else if(no==13)strtemp="Entrega la tablet a:";
		else if(no==14)strtemp="Su apellido debe tener al menos 3 caracteres.";
		else if(no==15)strtemp="Más pruebas divertidas";
		else if(no==16)strtemp="Prueba:";
		else if(no==17)strtemp="El texto debe tener al menos 3 caracteres.";
		else if(no==18)strtemp="Suscríbete a nuestro boletín de noticias.";
		else if(no==19)strtemp="<color=red>Necesitamos acceso a internet</color> para comprobar si se trata de una descarga legítima. Esto sólo durará unos segundos y sólo ocurrirá una vez. Habilite el Internet y haga clic en 'Aceptar' o haga clic en 'x' para salir. Realmente lo sentimos por este pequeño inconveniente pero es necesario debido a la piratería.";
		else if(no==20)strtemp="Parece como si no tuvieses una licencia válida para ejecutar esta aplicación! Si ya has pagado por ella, ponte en contacto con nosotros en <color=red>(info@studio.example)</color> para solucionar este problema, si no, puedes comprarlo ahora con PayPal.";
		else if(no==21)strtemp="Gratis por 5 días.";
		else if(no==22)strtemp="¡Conservar Lite!";
		else if(no==23)strtemp="¡Suscríbete!";
		else if(no==24)strtemp="¡Cómpralo!";
		else if(no==25)strtemp="Multiplayer";
		else if(no==26)strtemp="(Cancelar en cualquier momento)";
		else if(no==27)strtemp="(Conservar por siempre)";
		else if(no==28)strtemp="<color=red>Necesitamos acceso a internet</color> para activar y mostrar anuncios. Habilita internet y haz clic en 'ok' o clic en 'x' para salir. Se necesita internet en la version Lite, actualiza para deshabilitar los anuncios.";
		else if(no==29)strtemp="<color=red>Necesitamos acceso a internet</color> para comprobar el estado de tu subscripción. Habilita internet y haz clic en 'ok' o clic en 'x' para salir.";
		else if(no==30)strtemp="Para continuar utilizando esta aplicación por favor haz clic en el 'botón jugar' para ver un anuncio. Esto sucede porque la version Lite se ofrece gratuitamente.";
		else if(no==31)strtemp="Parece que no estás conectado a internet. Se necesita internet para los anuncios. Por favor conectar y haz clic en el 'botón recargar'.";
		else if(no==32)strtemp="O haz clic en el 'botón comprar' para ver nuestras opciones de precios.";
		else if(no==33)strtemp="<color=red>Cancelar la subscripción Android:</color><br>";
		else if(no==34)strtemp="<color=red>Cancelar la subscripción iOS:</color><br>";
		else if(no==35)strtemp="<color=red>Cancelar la subscripción Mac:</color><br>";
		else if(no==36)strtemp="1) Abrir Google Play Store.<br>2) Tocar 'Menu' y luego 'Subscripciones'<br>3) Toca la subscripción que deseas cancelar.<br>4) Toca 'Cancelar subscripción'.";
		else if(no==37)strtemp="1) Iniciar la aplicación de configuración.<br>2) Toca iTunes y App Store.<br>3) Toca sobre tu Apple ID.<br>4) Toca ver Apple ID.<br>5) Ingresa tu contraseña de Apple ID.<br>6) Toca Subscripciones.<br>7) Toca la subscripción que deseas cancelar. <br>8) Toca cancelar subscripción.";
		else if(no==38)strtemp="1) Abrir iTunes en tu Mac.<br>2) Ir a la sección Tienda en tu Librería de Música.<br>3) Haz clic en el enlance de cuentas en la columna derecha.<br>4) Inicie session, si es necesario.<br>5) Desplázate hacia abajo al título Configuraciones y haz clic en Administrar al lado de Subscripciones.<br>6) Encuentra la subscripción que deseas cancelar y presiona Editar.<br>7) Presiona cancelar subscripción.";
		else if(no==39)strtemp="Entrega el Mando inalámbrico a:";
		else if(no==40)strtemp="Gratis por 3 días.";
		
		// Every path ends here with exactly one string: the text from the single branch that
		// matched, or the "null" default. Several entries embed markup such as color tags and <br>
		// breaks. These show as raw tag text unless the component displaying them interprets rich
		// text.
		return strtemp;

	}

	
	/// <summary>
	/// Returns achievement text for index no in 0 to 32. Entries come in pairs: the title at an
	/// even index 2k and its one-line description at 2k+1, for k from 0 to 15. So the sixth
	/// achievement (k = 5) has its title at 10 and its description at 11. Index 32 stands alone as
	/// the unlock banner. Showing one achievement takes two calls, one for each half of the pair.
	/// Any inserted achievement must take two consecutive indices to keep the even/odd rule intact.
	/// </summary>
	public string LoadTextAchiev(int no)
	{
		// This is the same four-character default as the other lookups. Any no outside 0 to 32
		// returns "null" as text, so a miscount such as asking for 33 as the banner's description
		// puts that word on screen rather than raising an error.
		string strtemp = "null";
		// Branches test no in ascending order, one comparison per step, so the banner at 32 is
		// reached after 33 comparisons. No two branches share a value, so exactly one assignment
		// runs for any index in range.
		if(no==0)strtemp="Maestro de la línea del corazón";
		else if(no==1)strtemp="Termina las pruebas 'Línea del corazón'.";
		else if(no==2)strtemp="Maestro de la línea de la cabeza";
		else if(no==3)strtemp="Termina las pruebas 'Línea de la cabeza'.";
		else if(no==4)strtemp="Maestro de la línea de la vida";
		else if(no==5)strtemp="Termina las pruebas 'Línea de la vida'.";
		else if(no==6)strtemp="Maestro de la línea de saturno";
		else if(no==7)strtemp="Termina las pruebas 'Línea de saturno'.";
		else if(no==8)strtemp="Maestro de la línea de Apollo";
		else if(no==9)strtemp="Termina las pruebas 'Línea de Apollo'.";
		else if(no==10)strtemp="Maestro de la línea de Mercurio";
		else if(no==11)strtemp="Termina las pruebas 'Línea de Mercurio'.";
		else if(no==12)strtemp="Maestro de los dedos generales";
		else if(no==13)strtemp="Termina la 'Sección general' de las pruebas de los dedos de la palma.";
		else if(no==14)strtemp="Maestro del dedo pulgar";
		else if(no==15)strtemp="Termina la 'Sección general' de las pruebas de los dedos de la palma.";
		else if(no==16)strtemp="Maestro del dedo Júpiter";
		else if(no==17)strtemp="Termina la 'Sección Júpiter' de las pruebas de los dedos de la palma.";
		else if(no==18)strtemp="Maestro del dedo Saturno";
		else if(no==19)strtemp="Termina la 'Sección Saturno' de las pruebas de los dedos de la palma.";
		else if(no==20)strtemp="Maestro del dedo Apollo";
		else if(no==21)strtemp="Termina la 'Sección Apollo' de las pruebas de los dedos de la palma.";
		else if(no==22)strtemp="Maestro del dedo Mercurio";
		else if(no==23)strtemp="Termina la 'Sección general' de las pruebas de los dedos de la palma.";
		else if(no==24)strtemp="Maestro de regalos y marcas";
		else if(no==25)strtemp="Termina la 'Sección de regalos y marcas' de las pruebas extras de la palma.";
		else if(no==26)strtemp="Maestro de formas de la mano";
		else if(no==27)strtemp="Termina la 'Sección de formas de la mano' de las pruebas extras de la palma.";
		else if(no==28)strtemp="Maestro compatibilidad de la mano";
		else if(no==29)strtemp="Termina la 'Sección de compatibilidad de la mano' de las pruebas extras de la palma.";
		else if(no==30)strtemp="Gurú de lectura de la mano";
		else if(no==31)strtemp="Termina todas las pruebas disponibles en este software de lectura de la mano.";
		else if(no==32)strtemp="TROFEO DESBLOQUEADO";
		
		// Returns the matched text or the default. There is no clamping or wrapping of no, so 33
		// does not fall back to 32.
		return strtemp;
	}

	/// <summary>
	/// Returns main-screen text for index no. Unlike the other lookups, its indices are not
	/// contiguous: only 0 to 9, 20 to 22 and 33 to 36 have text. So no == 15 or no == 25 passes
	/// through every comparison and returns the "null" default. Entries 33 to 36 are one word in
	/// four forms: upper-case singular and plural, then title-case singular and plural. A caller
	/// picks among them by both letter case and count.
	/// </summary>
	public string LoadTextMain(int no)
	{
		// This default is returned for every unassigned index, including each value in the gaps 10
		// to 19 and 23 to 32, as the plain word "null".
		string strtemp = "null";
		// A miss in this chain costs all sixteen comparisons before falling to the default, while
		// no == 0 stops at the first. The gaps do not change how matching works, since each branch
		// compares against its own exact constant. Text placed at a gap index is found like any
		// other.
		if(no==0)strtemp="¿Deseas salir de la aplicación?";
		else if(no==1)strtemp="La próxima vez que cargues esta aplicación se ejecutará en pantalla completa. Cierra y vuelve a cargar para verla.";
		else if(no==2)strtemp="La próxima vez que cargues esta aplicación se ejecutará como una ventana. Cierra y vuelve a cargar para verla.";
		else if(no==3)strtemp="Por favor, introduce algo en este campo, no puede estar vacío.";
		else if(no==4)strtemp="sin nombre";
		else if(no==5)strtemp="Líneas palma";
		else if(no==6)strtemp="Dedos palma";
		else if(no==7)strtemp="Extras palma";
		else if(no==8)strtemp="Resultados";
		else if(no==9)strtemp="¡Ya has terminado estas preguntas! ¿Te gustaría volver a hacerlas?";
		else if(no==20)strtemp="Pruebas completadas:";
		else if(no==21)strtemp="Por favor, selecciona una prueba de los botones de abajo para ver los resultados.";
		else if(no==22)strtemp="Esta prueba todavía no se ha completado.";
		else if(no==33)strtemp="JUGADOR";
		else if(no==34)strtemp="JUGADORES";
		else if(no==35)strtemp="Jugador";
		else if(no==36)strtemp="Jugadores";
		
		// Returns the single matched string or the default text.
		return strtemp;
		
	}

	
	/// <summary>
	/// Returns text shared across screens for index no in 0 to 64, with every index in that range
	/// filled. Entries 0 to 24 cover dialogs, help and profile editing. Of these, 19 to 24 are
	/// validation messages, and 21 to 23 each carry a sample value (24 for day, 3 for month, 1980
	/// for year) showing the expected format. From 25 to 54, a short section name at an odd index
	/// pairs with its long introduction at the next even index. For example, the thumb section is
	/// 39 and 40, and compatibility is 53 and 54. Entries 55 to 64 are further labels and prompts.
	/// </summary>
	public string LoadTextUniv(int no)
	{
		// This is the default text for any no outside 0 to 64; nothing in this method rejects or
		// reports such an index.
		string strtemp = "null";
		// In the 25 to 54 block, each long introduction opens with a heading wrapped in size=50
		// markup followed by two <br> breaks. The heading therefore renders larger and set apart
		// only where the display interprets rich text. The short names at odd indices carry no
		// markup. The pairing is positional, so inserting a single entry inside the block would
		// shift every later name onto an introduction index.
		if(no==0)strtemp="Guardar y Salir?";
		else if(no==1)strtemp="Acerca de...";
		else if(no==2)strtemp="Ayuda:";
		else if(no==3)strtemp="Este programa de lectura de manos te guiará a entender por ti mismo la lectura utilizando simples imágenes y tests.<br><br>Intenta con la mano izquierda y verás lo que eres. La mano derecha te mostrará cómo quieres ser visto por los demás.";
		else if(no==4)strtemp="Perfiles";
		else if(no==5)strtemp="Por favor, cuéntanos sobre ti.";
		else if(no==6)strtemp="Haz click y elije tu perfil. Si no tienes uno, edítalo.";
		else if(no==7)strtemp="Atrás";
		else if(no==8)strtemp="Configuración del Perfil";
		else if(no==9)strtemp="Nombre:";
		else if(no==10)strtemp="Apellido:";
		else if(no==11)strtemp="Nacimiento:";
		else if(no==12)strtemp="Género:";
		else if(no==13)strtemp="o: Femenino";
		else if(no==14)strtemp="Seguro que deseas eliminar este perfil?";
		else if(no==15)strtemp="Día de nacimiento";
		else if(no==16)strtemp="Mes de nacimiento";
		else if(no==17)strtemp="Año de nacimiento";
		else if(no==18)strtemp="Perfil eliminado";
		else if(no==19)strtemp="El nombre es demasiado grande!";
		else if(no==20)strtemp="El apellido es demasiado grande!";
		else if(no==21)strtemp="Ingresa un día! Ej:24";
		else if(no==22)strtemp="Ingresa un mes! Ej:3";
		else if(no==23)strtemp="Ingresa un año! Ej:1980";
		else if(no==24)strtemp="El género es demasiado grande!";
		else if(no==25)strtemp="Línea del Corazón";
		else if(no==26)strtemp="<size=50>LA LÍNEA DEL CORAZÓN:</size><br><br>Esta línea muestra todo acerca de tus relaciones. Muestra las pistas acerca de cómo manejarás esas relaciones en el futuro. Habla sobre todo de la intimidad y el amor en tu vida.";
		else if(no==27)strtemp="Línea de Cabeza";
		else if(no==28)strtemp="<size=50>LA LÍNEA DE LA CABEZA:</size><br><br>Esta línea no muestra tu coeficiente intelectual, muestra la forma en que tu mente es usada por ti. Las energías en esta línea tienen que ver con los pensamientos que generas en la vida diaria. Es todo sobre el uso diario de tu mente.";
		else if(no==29)strtemp="Línea de vida";
		else if(no==30)strtemp="<size=50>LA LÍNEA DE LA VIDA:</size><br><br>Esta línea muestra pistas acerca de los problemas en tu vida. No mostrará la cantidad de años que vivirás, sino que mostrará qué tanto tendrás que luchar en tu vida. Si esta línea es suave, lo serán también tus problemas.";
		else if(no==31)strtemp="Línea de saturno";
		else if(no==32)strtemp="<size=50>LA LÍNEA DE SATURNO:</size><br><br>Esta línea es sobre tu autoestima y tu capacidad para plantearte objetivos. Muestra cómo te sientes con tu carrera y con tu vida. Esta línea marca el dedo de Saturno y es la principal línea vertical  de la mano.";
		else if(no==33)strtemp="Línea de Apolo";
		else if(no==34)strtemp="<size=50>LA LÍNEA DE APOLO:</size><br><br>El trabajo de esta línea es almacenar la energía de tu dedo de Apolo en la montura de Apolo. Estas energías hablan de creatividad, reconocimiento personal, amistad y expresión de la propia personalidad.";
		else if(no==35)strtemp="Línea de Mercurio";
		else if(no==36)strtemp="<size=50>LA LINEA DE MERCURIO:</size><br><br>Esta línea habla de la necesidad de comunicación. Esto incluye filosofías, creencias y verdades personales. Esta línea no siempre aparece. Esta necesidad interna puede ser expresada mediante comunicación con uno mismo o con otras personas.";
		else if(no==37)strtemp="General";
		else if(no==38)strtemp="<size=50>GENERAL:</size><br><br>Los dedos de tu mano izquierda te mostrarán todo acerca de tu mundo interior mientras que los dedos de tu mano derecha hablarán acerca de cómo quieres ser percibido por los demás. Generalmente tus dedos revelarán tu vida personal.";
		else if(no==39)strtemp="Pulgar";
		else if(no==40)strtemp="<size=50>EL PULGAR:</size><br><br>El dedo pulgar habla de obtener resultados y terminar las cosas en la vida diaria. Muestra cómo controlas las actividades de tu vida. Actividades relacionadas con la familia, amigos, colegas del trabajo y otras personas que conoces.";
		else if(no==41)strtemp="Júpiter";
		else if(no==42)strtemp="<size=50>EL DEDO DE JÚPITER:</size><br><br>Este dedo muestra cuánto usas en el mundo tu poder personal, liderzgo, orgullo, ambición y autoridad. Si tienes todas esas habilidades y si puedes usarlas.";
		else if(no==43)strtemp="Saturno";
		else if(no==44)strtemp="<size=50>EL DEDO DE SATURNO:</size><br><br>Este dedo habla de las verdades personales, la estructura, la seguridad y atino en las decisiones. Dedos fuertes mostrarán un mayor sentido de la obligación, deber y fiabilidad. Este dedo habla del balance y la harmonía y no de la diversión y los juegos.";
		else if(no==45)strtemp="Apolo";
		else if(no==46)strtemp="<size=50>EL DEDO DE APOLO:</size><br><br>Este dedo habla de la creatividad y la expresión de la personalidad. Muestra cómo te muestras a las otras personas. Tiene que ver con las habilidades sociales, la aceptación, la apreciación del arte, y la exhibición personal.";
		else if(no==47)strtemp="Mercurio";
		else if(no==48)strtemp="<size=50>EL DEDO DE MERCURIO:</size><br><br>Este signficaba independencia sexual y libertad sexual en algunas culturas a fines del otro siglo. También fue usado para sellar acuerdos intercruzando esos pequeños dedos.";
		else if(no==49)strtemp="Regalos & Marcas";
		else if(no==50)strtemp="<size=50>REGALOS & MARCAS ESPECIALES:</size><br><br>Algunas manos tienen marcas especiales que muestran información adicional y habilidades extra.  Estas son llamadas usualmente 'regalos'. Si esas habilidades especiales son usadas ahora deberás pagar un precio.";
		else if(no==51)strtemp="Forma de Manos";
		else if(no==52)strtemp="<size=50>FORMA DE LAS MANOS:</size><br><br>La forma de las manos puede decirnos más detalles acerca de la persona.Lo usaremos para tener una impresión más completa de la persona. Hay muchos indicadores que nos dan pistas acerca de la vida de la persona que analizamos.";
		else if(no==53)strtemp="Compatibilidad";
		else if(no==54)strtemp="<size=50>INDICADORES DE COMPATIBILIDAD:</size><br><br>Podemos utilizar el análisis de manos para ver si dos personas son compatibles en una relación. Comparar sus manos nos mostrará sus semajanzas y sus diferencias.";
		else if(no==55)strtemp="Información:";
		else if(no==56)strtemp="de";
		else if(no==57)strtemp="Por favor da una respuesta...";
		else if(no==58)strtemp="Resumen";
		else if(no==59)strtemp="(Recuerda que la mano izquierda muestra lo que eres y la derecha cómo quieres ser visto por los demás)";
		else if(no==60)strtemp="Perfil:";
		else if(no==61)strtemp="Líneas de la Palma";
		else if(no==62)strtemp="Dedos";
		else if(no==63)strtemp="Extras";
		else if(no==64)strtemp="Escriba por favor algo.";
		
		// Returns the matched entry or the default word "null".
		return strtemp;
		
	}
	
	/// <summary>
	/// Two-level lookup: num chooses one of fifteen sections, 1 to 15, and no chooses an entry
	/// inside that section. Both must match: a num outside 1 to 15 returns "null" whatever no is.
	/// The same no means different text in each section, so LoadTextSay(1, 6) gives the heart-line
	/// heading while LoadTextSay(2, 6) gives a head-line result. Within a section, entries mostly
	/// run as questions first, then an upper-case heading, then result sentences. Further headings
	/// split later results into groups.
	/// </summary>
	public string LoadTextSay(int num, int no)
	{
		// This default is shared by both levels. A miss on num skips every section, and a miss on
		// no inside a matched section leaves the value untouched. Either miss returns the word
		// "null".
		string strtemp = "null";
		// The outer chain compares num against 1, 2, 3 and so on, and only the first equal branch
		// is entered; its inner chain then tests no. Tracing LoadTextSay(3, 4): num fails 1 and 2
		// and matches 3; then no fails 0 to 3 and matches 4. That returns the life-line heading
		// after eight comparisons in all. LoadTextSay(15, 50) is the costliest hit, at 15 outer
		// plus 51 inner comparisons.
		if(num==1)
		{
			// Section 1 uses no 0 to 31: questions at 0 to 5, a heading at 6 and results from 7 to
			// 30. A second upper-case heading sits at 31, after all the results. Headings are
			// therefore not confined to the index just before a group of results.
			if(no == 0)strtemp="Elige el origen de tu Línea del Corazón:";
			else if(no == 1)strtemp="Elge el destino de tu Línea del Corazón:";
			else if(no == 2)strtemp="Alguna interrupción en la Línea del Corazón?";
			else if(no == 3)strtemp="Alguna marca especial en la Línea del Corazón?";
			else if(no == 4)strtemp="Alguna bifurcación en el final de la Línea?";
			else if(no == 5)strtemp="Línea del Corazón emplumada u ondulada?";
			else if(no == 6)strtemp="LÍNEA DEL CORAZÓN";
			else if(no == 7)strtemp="Eres una persona muy amorosa y necesitas mucho amor y afecto.";
			else if(no == 8)strtemp="Te sientes cómodo siendo cercano a tus amigos teniendo relaciones íntimas con las personas.";
			else if(no == 9)strtemp="No sientes una gran necesidad de amor o de mantener un compromiso en una relación.";
			else if(no == 10)strtemp="No puedes amar a otra persona debido a que solo amas el dinero.";
			else if(no == 11)strtemp="Necesitas excitación y actividad constante. Odias el trabajo rutinario y predecible. Eres energético y auténtico. Buscas una pareja complaciente o pensadora. Intentas comprender los sentimientos de las demás personas.";
			else if(no == 12)strtemp="Necesitas aceptación y odias la deshonestidad. Eres sensible y preocupado por los demás. Buscas una pareja independiente o humanitaria. Prefieres dar a los demás antes que recibir.";
			else if(no == 13)strtemp="Necesitas paz  y tiempo en soledad. Odias ser sacado de tu rutina. Eres práctico y leal. Buscas una pareja protectora o complaciente. Intenta dejar fluir las cosas y ábrete más.";
			else if(no == 14)strtemp="Necesitas comprender las relaciones a tu alrededor. Odias las discusiones y la falta de armonía. Eres responsable y considerado. Buscas una pareja protectora o expresiva. Intenta ser un poco más espontáneo con tus sentimientos.";
			else if(no == 15)strtemp="Necesitas paz y aceptación. Odias sentirte culpable o que te reprueben en algo. Eres adaptable y buscas una pareja protectora o independiente. Confía más en tus sentimientos e intenta dejarte manipular menos por otros.";
			else if(no == 16)strtemp="Quieres ayudar a los demás en lo que necesiten. Odias ver a otros sufrir. Eres altruista. Buscas una pareja independiente o pensadora. Intenta no ser tan negligente con tus compañeros o contigo mismo.";
			else if(no == 17)strtemp="Tienes suficiente energía amorosa para amar a más de una persona a la vez.";
			else if(no == 18)strtemp="Tu energía amorosa apunta a varios grupos de personas e ideales humanitarios.";
			else if(no == 19)strtemp="Eres una persona profundamente intelectual y necesitas una relación igualmente profunda y significativa.";
			else if(no == 20)strtemp="Tienes una gran capacidad para amar y estás dispuesto a hacerlo en todas direcciones, ya sea amigos, comunidad o familia.";
			else if(no == 21)strtemp="Coqueteas todo el tiempo. Estás más preocupado en conseguir un nuevo amor antes que mantenerlo.";
			else if(no == 22)strtemp="Pareces tener una fuerte influencia en la relación de otras personas.";
			else if(no == 23)strtemp="Un evento desgraciado de tu pasado amoroso aún continúa interponiéndose en tus relaciones actuales. Olvídalo, debes perdonar y abandonar la culpa y el rencor.";
			else if(no == 24)strtemp="Te estresa la relación con tus amigos o tus familiares.";
			else if(no == 25)strtemp="Te estresan tus responsabilidades, tu seguridad y tu carrera.";
			else if(no == 26)strtemp="Te estresan tus problemas sociales. Esos problemas tienen que ver con tu orgullo, ideales y ambiciones.";
			else if(no == 27)strtemp="Te estresa el pasado. Hay cosas sin resolver que afectan tu vida diaria.";
			else if(no == 28)strtemp="Piensas demasiado en una relación. Intenta utilizar más tu corazón y menos tu cerebro.";
			else if(no == 29)strtemp="Tuviste problemas con tus relaciones por un período de tiempo, que aún las afectan un poco.";
			else if(no == 30)strtemp="Tuviste numerosas subidas y bajadas con tus relaciones, lo que te afectó severamente.";
			else if(no == 31)strtemp="ACERCA DEL STRESS";
		}
		
		else if(num==2)
		{
			// Section 2 uses no 0 to 26: five questions at 0 to 4, a heading at 5, results at 6 to
			// 15, a second heading at 16 and more results at 17 to 26. Any no above 26 returns
			// "null" here even though other sections go higher, since each inner chain knows only
			// its own range.
			if(no == 0)strtemp="Elige el origen de tu Línea de la Cabeza:";
			else if(no == 1)strtemp="Elige el destino de tu Línea de la Cabeza:";
			else if(no == 2)strtemp="Elige el largo de tu Línea de la Cabeza:";
			else if(no == 3)strtemp="Elige la profundidad de tu Línea de la Cabeza:";
			else if(no == 4)strtemp="Es el largo de tu línea como esas?";
			else if(no == 5)strtemp="LÍNEA DE LA CABEZA";
			else if(no == 6)strtemp="Siempre tienes planes en ambiciosos proyectos y siempre tomas roles de liderazgo.";
			else if(no == 7)strtemp="Eres independiente, testarudo y un poco ambicioso.";
			else if(no == 8)strtemp="Eres independiente. Usualmente piensas con ambición y proactividad pero te cuesta encontrar oportuinidades.";
			else if(no == 9)strtemp="Eres una persona balanceada. No eres muy ambicioso ni emprendedor.";
			else if(no == 10)strtemp="Eres sensible, buscas protección y seguridad. Eres un seguidor buscando un lider.";
			else if(no == 11)strtemp="Eres cauteloso y motivado por la familia. Evitas todo lo que tenga que ver con el liderazgo y la independencia.";
			else if(no == 12)strtemp="Eres racionalista y sin emociones. Manejas todas las situaciones como un serio negocio.";
			else if(no == 13)strtemp="Eres analítico, líneal y racional. Necesitas grandes, complejos e importantes problemas para resolver.";
			else if(no == 14)strtemp="Tu mente está equilibrada entre la imaginación y la racionalidad.";
			else if(no == 15)strtemp="Tienes una gran imaginación e intuición. También puede que tengas algo de psíquico o vidente.";
			else if(no == 16)strtemp="ENERGÍAS MENTALES";
			else if(no == 17)strtemp="Eres un hacedor, no un pensador. Reaccionas más por instinto que por haberlo planeado. Abre los ojos e intenta no perder más oportunidades en la vida.";
			else if(no == 18)strtemp="Tu mente es activa. Eres intelectual y te gusta investigar . Te gusta explorar y pensar en nuevas ideas. Intenta ser un poco más emocional con los otros.";
			else if(no == 19)strtemp="Puedes concentrar todo tu pensamiento en una sola cosa hasta resolverla. Te gusta encontrar la solución a problemas difíciles.";
			else if(no == 20)strtemp="No puedes concentrarte por demasiado tiempo. Tu mente se siente cansada con facilidad.";
			else if(no == 21)strtemp="Usualmente llevas las cosas a la acción antes de haberlo pensado, de lo que a menudo te arrepientes. Nunca planeas tus acciones.";
			else if(no == 22)strtemp="Tu concentración es inestable. Puedes iniciar un proyecto con gran entusiasmo y luego, pasado un tiempo, el entusiasmo desaparece.";
			else if(no == 23)strtemp="Al parecer tienes un gran problema de falta de atención. Solo ves lo que necesitas ver.";
			else if(no == 24)strtemp="Eres analítico, matemático, racional y mentalmente activo.";
			else if(no == 25)strtemp="Tienes una gran imaginación. Eres creativo, con ideas artísticas, eres perspicaz y tienes buenas condiciones físicas.";
			else if(no == 26)strtemp="Tienes grandes habilidades pero también eres propenso a la depresión. Podrías ser llamado científico loco, genio creativo, artista excéntrico o extraño.";
		}






		else if(num==3)
		{
			// Section 3 uses no 0 to 16: questions at 0 to 3, the section heading at 4, results at
			// 5 to 11, a second heading at 12 and results at 13 to 16.
			if(no == 0)strtemp="Elige el origen de tu Línea de la Vida:";
			else if(no == 1)strtemp="El destino de tu Línea de la Vida?";
			else if(no == 2)strtemp="Tu Línea de la Vida está cortada?";
			else if(no == 3)strtemp="Tu Línea tiene alguno de estos?";
			else if(no == 4)strtemp="LÍNEA DE LA VIDA";
			else if(no == 5)strtemp="Eres ambicioso y con grandes ideales. Tu proceso vivencial tiene en sí energías agresivas.";
			else if(no == 6)strtemp="Eres un tanto ambicioso y eres muy apegado a la vida. Intenta ser más abierto y amar más a los demás.";
			else if(no == 7)strtemp="Eres aventurero y lleno de amor y simpatía. Intenta vivir tu vida sin límites, al máximo.";
			else if(no == 8)strtemp="Puedes mostrar amor y simpatía a otros con facilidad. Tu vida se equilibra entre los sentimientos y el realismo.";
			else if(no == 9)strtemp="Necesitas seguridad, protección y respaldo familiar. No te gustan las aventuras después de todo. Intenta confiar en tus sentimientos y arriesgarte un poco más.";
			else if(no == 10)strtemp="Tienes una forma desenfrenada de vivir. No te detienes a analizar tu vida; necesitas estar continuamente en movimiento, siempre tras un nuevo desafío.";
			else if(no == 11)strtemp="Despueś de cada desafío que se te presenta necesitas detenerte y tomar un descanso, analizando tus esfuerzos. Este accionar te proporciona satisfacción y comodidad.";
			else if(no == 12)strtemp="ENERGÍAS VITALES";
			else if(no == 13)strtemp="Eres extremadamente cauteloso a la hora de tomar decisiones. Intenta dejar atrás las influencias familiares y decidir basado en tu propio juicio.";
			else if(no == 14)strtemp="Te sientes con confianza e incluso puedes arriesgarte para alcanzar nuevas posiblidades en tu vida. Estás respaldado por los miembros de tu familia por lo que te sientes seguro.";
			else if(no == 15)strtemp="Tu carrera ha tomado tu vida. Tu sentido de propósito depende enteramente de tu trabajo. Intenta establecer prioridades en tu vida que sean ajenas a tu profesión.";
			else if(no == 16)strtemp="Tienes una pequeña y limitada habilidad para mostrar simpatía, amor y dar apoyo emocional a los demás.";
		}
		
		
		else if(num==4)
		{
			// Section 4 uses no 0 to 23: questions at 0 to 2, heading at 3 and results at 4 to 11.
			// A second heading sits at 12. Entry 13 explains how age is read along the line, and
			// age-related results follow at 14 to 23.
			if(no == 0)strtemp="Elige el origen de tu Línea de Saturno:";
			else if(no == 1)strtemp="El destino de tu Línea de Saturno?";
			else if(no == 2)strtemp="Tu línea tiene alguno de estos?";
			else if(no == 3)strtemp="AUTOESTIMA";
			else if(no == 4)strtemp="Para alcanar tu propósito en la vida deberás utilizar tu intuición y tus habilidades físicas.";
			else if(no == 5)strtemp="Las elecciones en tu carrera están hechas intentando ayudar a otros. Eres aventurero y excitante. Intenta controlar tu vida y tu sentido de propósito en ella.";
			else if(no == 6)strtemp="Eres autosuficiente y lleno de recursos a la hora de tomar decisiones respecto a tu carrera. Intenta independizarte de tu pasado y de la influencia familiar.";
			else if(no == 7)strtemp="Tus decisiones diarias en tu carrera son influenciadas por las enseñanzas familiares y valores aprendidos en el pasado.";
			else if(no == 8)strtemp="Siempre has tenido un gran apoyo por parte de tu familia y por eso no has aprendido completamente a valerte por ti mismo.";
			else if(no == 9)strtemp="Al parecer impulsas tu carrera o propósitos personales con una gran energía creativa y artísitica.";
			else if(no == 10)strtemp="Tienes una gran necesidad de realizar cada tarea que te pasa por delante. Intenta relajarte más y disfrutar más de la vida, o terminarás adicto al trabajo.";
			else if(no == 11)strtemp="Eres ambicioso y realmente bueno con tu trabajo. Todas tus acciones y esfuerzos se enfocan en tu carrera.";
			else if(no == 12)strtemp="LÍNEA Y EDAD";
			else if(no == 13)strtemp="Tu edad está mostrada de forma simétrica en tu Línea de Saturno. Comienza desde abajo y termina a los 60 años de edad, cercana a los dedos.";
			else if(no == 14)strtemp="Cambios importantes que tienen que ver con tu carrera ocurrirán a la edad en que tu Línea muestra un corte.";
			else if(no == 15)strtemp="Te sentirás aburrido enormemente con tu trabajo a la edad en que tu línea se detiene.";
			else if(no == 16)strtemp="Al parecer cambiarás de trabajo muchas veces a lo largo de tu vida, porque te aburrirás con facilidad de ellos.";
			else if(no == 17)strtemp="Tendrás un segundo trabajo o pasatiempo a la edad que muestran las ramas en la Línea de tu mano.";
			else if(no == 18)strtemp="Tendrás múltiples carreras o proyectos desarrollándose al mismo tiempo. Intenta ser productivo y tomarte un descanso.";
			else if(no == 19)strtemp="No determinas el curso de tu carrera, sino que esperas que algo suceda y lo haga en tu lugar.";
			else if(no == 20)strtemp="Empiezas con una carrera tradicional pero ahora tienes que tomar un nuevo curso. Tendrás que ser mejor y utilizar más energías.";
			else if(no == 21)strtemp="Llegado el momento en tu vida, deberás dejar atrás tus valores familiares y responsabilidades para poder determinar tus propios objetivos.";
			else if(no == 22)strtemp="Te mientes a ti mismo a la hora de tomar decisiones. Intenta ser más justo contigo mismo.";
			else if(no == 23)strtemp="Eres muy creativo y ambicioso. Apuesto a que eres realmente exitoso en tu carrera.";
		}
		

		else if(num==5)
		{
			// Section 5 uses no 0 to 14: questions at 0 to 2, heading at 3, results at 4 to 9, a
			// second heading at 10 and results at 11 to 14.
			if(no == 0)strtemp="Elige el orígen de tu Línea de Apolo:";
			else if(no == 1)strtemp="El destino de tu Línea de Apolo?";
			else if(no == 2)strtemp="La condición de tu Línea de Apolo?";
			else if(no == 3)strtemp="CREATIVIDAD";
			else if(no == 4)strtemp="Eres muy imaginativo y creativo. Tienes el éxito en tu carrera asegurado.";
			else if(no == 5)strtemp="Tienes una gran facilidad para expresarte y eres muy creativo. Esto hará que el éxito sea mucho más facil de alcanzar.";
			else if(no == 6)strtemp="La influencia familiar es el verdadero origen de tu expresividad y creatividad.";
			else if(no == 7)strtemp="Eres comunicativo y te gustan las relaciones ínitimas. Emanas inspiración desde tu espiritualidad.";
			else if(no == 8)strtemp="Prefieres expresarte con creatividad y entonces obtener reconocimiento.";
			else if(no == 9)strtemp="Tu creatividad desaparece a menudo antes de terminar un proyecto. Esto podría perjudicar tus posibilidades de éxito.";
			else if(no == 10)strtemp="EXTRAORDINARIO";
			else if(no == 11)strtemp="Usualmente eres fuerte y creativo a la hora de iniciar un proyecto, pero débili y falto de imaginación a la hora de terminarlo. Intenta asegurarte de que puedes terminar algo antes de comenzarlo.";
			else if(no == 12)strtemp="Al parecer eres perezoso para iniciar proyectos, pero a medida que progresas te entusiasmas y te haces cada vez más fuerte. Siempre terminas lo que empiezas.";
			else if(no == 13)strtemp="Tienes muchos intereses distintos. Esta puede ser la razón de que no seas completamente exitoso en ningúna materia.";
			else if(no == 14)strtemp="No tienes ninguna energía creativa. Intenta encontrar algo que realmente te interese donde tus talentos creativos puedan desarrollarse.";
		}
		
		else if(num==6)
		{
			
			// Section 6 is the shortest, with no 0 to 8: questions at 0 to 2, heading at 3 and
			// results at 4 to 8. The heading at 3 includes a trailing space, as do some headings
			// in later sections. A caller that compares or measures that text sees one more
			// character than the visible word.
			if(no == 0)strtemp="Elige el orígen de tu Línea de Mercurio:";
			else if(no == 1)strtemp="El destino de tu Línea e Mercurio?";
			else if(no == 2)strtemp="Tienes este arco?";
			else if(no == 3)strtemp="COMUNICACIÓN ";
			else if(no == 4)strtemp="Eres intuitivo e imaginativo. Puede que seas muy psíquico.";
			else if(no == 5)strtemp="Te encuentras influenciado por los miembros de tu familia. Intenta pensar por ti mismo sin influencias externas.";
			else if(no == 6)strtemp="Puedes comunicarte con facilidad pero tus conversaciones son generalmente material que oiste de otros y no tuyas propias. Intenta buscar qué es lo importante para ti e infórmate.";
			else if(no == 7)strtemp="Tienes pensamientos profundos y valiosos sentimientos pero no puedes expresárselos con facilidad a los demás. Intenta encontrar la forma de compartir esos sentimientos con otros.";
			else if(no == 8)strtemp="Tienes una extraña Línea de Mercurio en tu palma. Esto significa que tienes gran potencia física y puedes utilizarla con facilidad. Sé cuidadoso, si no usas estas habilidades influirá negativamente en tus relaciones y comunicación con los demás.";
		}
		
		
		else if(num==7)
		{
			
			// Section 7 uses no 0 to 15: questions at 0 to 3, heading at 4, results at 5 to 8, a
			// second heading at 9 and results at 10 to 15.
			if(no == 0)strtemp="Dedos largos o dedos cortos?";
			else if(no == 1)strtemp="Separados o juntos?";
			else if(no == 2)strtemp="Tienes dedos rizados o con nudos?";
			else if(no == 3)strtemp="Elige tu tipo de punta del dedo:";
			else if(no == 4)strtemp="DECISIONES ";
			else if(no == 5)strtemp="Te gusta tener toda la información disponible antes de tomar una decisión. Amas los detalles y te guías por lo que tus sentidos captan. Intenta tomar las decisiones más rápido o perderás oportunidades.";
			else if(no == 6)strtemp="Tomas las decisiones basado en tu intuición. Te guías por tus sentimientos y prefieres tomar acciones rápidas. Intenta no saltar a las conclusiones sin haber razonado antes.";
			else if(no == 7)strtemp="Eres de mente abierta y puedes actuar libremente. Las reglas sociales no tienen influencia sobre ti.";
			else if(no == 8)strtemp="Te sientes inseguro ante nuevas ideas y cambios. Intenta abrirte un poco más y disfrutar de las sorpresas y cambios que traerá la vida.";
			else if(no == 9)strtemp="ACERCA DE TU MENTE";
			else if(no == 10)strtemp="Eres sensible y emocional. Todas tus energías están relacionadas con tu espiritualidad.";
			else if(no == 11)strtemp="Eres conservador con respecto a tus habilidades y talentos. Intentas pasar desapercibido.";
			else if(no == 12)strtemp="Eres práctico y estructurado en tu vida. La lógica es siempre más importante que las emociones.";
			else if(no == 13)strtemp="Tus habilidades y talentos se ven incrementadas por la forma de tus dedos. Estás lleno de energía y pasión.";
			else if(no == 14)strtemp="Al parecer estás siempre a la defensiva, te sientes vulnerable. Tienes miedo del mundo. Intenta abrirte y dejar que la gente entre en tu entorno.";
			else if(no == 15)strtemp="Tu mente es muy analítica. Siempre te detienes a analizar la situación antes de tomar partido. Esto hace que  tardes mucho en entrar en acción.";
		}
		
		
		else if(num==8)
		{
			
			// Section 8 uses no 0 to 34, the third-longest range after sections 15 and 13. It has
			// questions at 0 to 7, a heading at 8, results at 9 to 20, a second heading at 21 and
			// results at 22 to 34.
			if(no == 0)strtemp="El ángulo de oposición de tu pulgar?";
			else if(no == 1)strtemp="Cuál es tu mano?";
			else if(no == 2)strtemp="Dobla los dedos pulgares y compara:";
			else if(no == 3)strtemp="Qué tan delgada es la zona de terminación de tu pulgar?";
			else if(no == 4)strtemp="La zona de terminación se curva con facilidad?";
			else if(no == 5)strtemp="Elige la forma de la punta de tu pulgar:";
			else if(no == 6)strtemp="Tienes alguno de estos?";
			else if(no == 7)strtemp="Condición de la Línea de la Garganta?";
			else if(no == 8)strtemp="HACIENDO LAS COSAS";
			else if(no == 9)strtemp="Eres un pensador y no tanto un hacedor. Eres cauteloso y leal, pero no tomas el liderazgo.";
			else if(no == 10)strtemp="Eres muy equilibrado. No tienes comportamientos extremos.";
			else if(no == 11)strtemp="Siempre tienes recursos disponibles, eres independiente y te guías por tu entorno. Eres un hacedor.";
			else if(no == 12)strtemp="Al parecer necesitas respaldo de alguien antes de realizar cambios en tu vida. Esto es porque te sientes incompetente.";
			else if(no == 13)strtemp="Eres independiente y adaptable. Puedes tomar decisiones sin ayuda externa.";
			else if(no == 14)strtemp="Eres optimista y confías en ti mismo. Te arriesgas y siempre esperas salir victorioso de tus desafíos diarios.";
			else if(no == 15)strtemp="Eres equilibrado entre la lógica y la determinación. Esto es perfecto!";
			else if(no == 16)strtemp="Eres muy razonador y lógico pero no te decides a actuar. Intenta algo de acción.";
			else if(no == 17)strtemp="Tu vida está llena de acción, pero sin razonamiento y lógica. Intenta encontrar razones por las cuales haces las cosas.";
			else if(no == 18)strtemp="Al parecer eres nervioso y con poca determinación y energía. Intenta encontrar qué es lo que te está quitando tanta energía y fuerza.";
			else if(no == 19)strtemp="Pareces estar lleno de determinación y fuerza de voluntad. Intenta utilizar esta energía de forma positiva.";
			else if(no == 20)strtemp="Tienes una fuerza de voluntad excesivamente fuerte. Necesitas obtener lo que quieres sin importar lo que cueste. Intenta controlar tus deseos y tu temperamento.";
			else if(no == 21)strtemp="MÁS PULGAR";
			else if(no == 22)strtemp="Eres orgulloso y usualmente rechazas cualquier tipo de ayuda. Intenta ser humilde y aceptar a los demás.";
			else if(no == 23)strtemp="Eres un buen negociador y pacificador. Te gusta complacer y ayudar a los demás. Intenta pensar más en tus necesidades y no sacrificarte siempre tú.";
			else if(no == 24)strtemp="Eres intuitivo y poético. Usualmente te propones objetivos irreales y en extremo difíciles.";
			else if(no == 25)strtemp="A menudo intentas suavizar tu potente fuerza de voluntad y modo de vivir. Quieres ser normal.";
			else if(no == 26)strtemp="Eres escéptico y suspicaz ante las nuevas ideas. Te gustaría ser más práctico y realista.";
			else if(no == 27)strtemp="Eres dinámico y aventurero. Tienes grandes cantidades de energía para realizar cosas; úsala para cosas buenas.";
			else if(no == 28)strtemp="No meditas ni tienes lógica o sabiduría. Eres impulsivo y a la vez, por otro lado, eres muy diplomático.";
			else if(no == 29)strtemp="Te gusta analizar a fondo las cosas antes de hacer algo. Te gusta planearlo todo cuidadosamente, pero a veces terminas olvidándote de actuar.";
			else if(no == 30)strtemp="Puede que tengas dificultades para comunicarte con otros. Además te es dificil entender los problemas de las personas, incluso los tuyos propios.";
			else if(no == 31)strtemp="Intentas controlar las consecuencias de tus acciones pensando todo cuidadosamente antes de actuar.";
			else if(no == 32)strtemp="Te gusta hablar de todo y los otros escucharán siempre lo que tengas para decir.";
			else if(no == 33)strtemp="No posees la valentía para decir lo que quieres decir.";
			else if(no == 34)strtemp="No puedes expresar tus emociones con palabras.";
			
			
		}
		
		
		else if(num==9)
		{
			
			// Section 9 uses no 0 to 22: questions at 0 to 4, heading at 5, results at 6 to 16, a
			// second heading at 17 and results at 18 to 22.
			if(no == 0)strtemp="Revisa tus dedos como se muestra debajo:";
			else if(no == 1)strtemp="Cómo es la parte superior de Júpiter?";
			else if(no == 2)strtemp="Elige la forma de la punta tu Júpiter:";
			else if(no == 3)strtemp="Cómo es la zona inferior de tu Júpiter?";
			else if(no == 4)strtemp="Saliendo o yendo hacia Saturno?";
			else if(no == 5)strtemp="FUERZA PERSONAL";
			else if(no == 6)strtemp="Eres una persona balanceada. Tienes tu fuerza personal sólida y no necesitas el respeto o la aprobación de otros.";
			else if(no == 7)strtemp="Necesitas que te respeten o tus actitudes se tornarán hostiles. Intenta no enorgullecerte en exceso.";
			else if(no == 8)strtemp="No tienes respeto hacia ti mismo y tu fuerza personal es nula. Intenta apreciarte más a ti mismo.";
			else if(no == 9)strtemp="Eres un soñador y un visionario. Tienes los más altos ideales.";
			else if(no == 10)strtemp="Tus cantidades son normales. Eres justo y orgulloso.";
			else if(no == 11)strtemp="Eres limpio y justo. Tratas a los demás honorablemente, por lo que te mereces su respeto.";
			else if(no == 12)strtemp="Tienes una excesiva fuerza personal y puedes usarla tanto con fines buenos como malos. Depende de ti.";
			else if(no == 13)strtemp="Necesitas honor y pompa. Aprecias demasiado las posesiones materiales";
			else if(no == 14)strtemp="Tienes un gran deseo de tener posesiones materiales. Nunca serás feliz debido a que siempre quieres tener más.";
			else if(no == 15)strtemp="Siempre vas tras lo que quieres, sin importar las dificultades. Después de alcanzarlo estás listo para protegerlo.";
			else if(no == 16)strtemp="Las personas te usan y abusan de ti todo el tiempo. No te interesa el honor ni las tradiciones familiares.";
			else if(no == 17)strtemp="MÁS JÚPITER";
			else if(no == 18)strtemp="Eres independiente y tomas la iniciativa a la hora de hacer que las cosas sucedan.";
			else if(no == 19)strtemp="Necesitas el apoyo de otros para sentirte personalmente fuerte. Tienes el autoestima muy baja y odias las responsabilidades.";
			else if(no == 20)strtemp="Gastas grandes cantidades de tiempo intentando lograr objetivos idealistas.";
			else if(no == 21)strtemp="No le prestas mucha atención a tus objetivos idealistas. Le dedicas tu tiempo a tus objetivos más cercanos.";
			else if(no == 22)strtemp="Al parecer utilizas tu fuerza personal de mala forma. Necesitas responsabilidad y lógica. Podrías estar estresado porque sientes que no estás viviendo según tus ideles.";
	
		}
		
		
		else if(num==10)
		{
			
			// Section 10 uses no 0 to 18: questions at 0 to 4, heading at 5, results at 6 to 13, a
			// second heading at 14 and results at 15 to 18.
			if(no == 0)strtemp="El dedo de Saturno es fuerte o débil?";
			else if(no == 1)strtemp="Zona superior larga o corta?";
			else if(no == 2)strtemp="Elige la forma de la punta de Saturno:";
			else if(no == 3)strtemp="Zona media larga o corta?";
			else if(no == 4)strtemp="Zona inferior larga o corta?";
			else if(no == 5)strtemp="SENTIMIENTO DE SEGURIDAD";
			else if(no == 6)strtemp="Necesitas seguridad o de otra forma sientes que lo has hecho todo mal. Intenta apreciar lo que has conseguido.";
			else if(no == 7)strtemp="Eres un pesimista y no aprecias la vida ni la diversión. Trabajas duro pero tienes dificultades con el dinero y con las relaciones. Intenta relajarte más.";
			else if(no == 8)strtemp="Eres serio, compulsivo y adicto al trabajo. No aprecias la diversión y a menudo pierdes contacto con el mundo exterior.";
			else if(no == 9)strtemp="No te gusta planear el futuro. Intenta equilibrar tu vida con energía positiva y encontrarte a ti mismo.";
			else if(no == 10)strtemp="Necesitas conocer por qué las cosas suceden como suceden, entonces intentas ser más práctico que idealista teniendo ya este conocimiento.";
			else if(no == 11)strtemp="Generalmente eres ordenado y equilibrado.";
			else if(no == 12)strtemp="Eres muy organizado y práctico. Ves todo de forma realista y práctica.";
			else if(no == 13)strtemp="Eres extremadamente organizado y responsable. Intenta despereocuparte un poco o serás considerado como un obsesionado.";
			else if(no == 14)strtemp="MÁS SATURNO ";
			else if(no == 15)strtemp="Encuentras placer en ganar dinero y comprar cosas. Valoras mucho la seguridad financiera.";
			else if(no == 16)strtemp="No te preocupas mucho acerca de tu seguridad financiera. Ves las cosas de forma práctica.";
			else if(no == 17)strtemp="Eres comprensivo e indulgente. No juzgas a las personas; las aceptas como son.";
			else if(no == 18)strtemp="Usualmente juzgas la forma en que otras personas viven sus vidas. Intenta aceptarte a ti mismo primero y luego aceptarás a los demás.";
			
		}
		
		
		else if(num==11)
		{
			
			// Section 11 uses no 0 to 12 with one heading: questions at 0 to 3, heading at 4 and
			// results at 5 to 12.
			if(no == 0)strtemp="Zona superior larga o corta?";
			else if(no == 1)strtemp="Zona media larga o corta?";
			else if(no == 2)strtemp="Zona inferior larga o corta?";
			else if(no == 3)strtemp="Hacia qué lado apunta Apolo?";
			else if(no == 4)strtemp="EXPRESIVIDAD ";
			else if(no == 5)strtemp="Eres creativo y artísitco. Tienes ideas nuevas y originales todo el tiempo.";
			else if(no == 6)strtemp="No eres creativo ni artístico. No te gusta participar de ideas innovadoras.";
			else if(no == 7)strtemp="Expresas tus afectos material y no emocionalmente. Tu estilo de vida es muy importante para ti.";
			else if(no == 8)strtemp="Necesitas ser aceptado por la gente. Dedicas tu tiempo en encontrar grupos de personas que te acepten.";
			else if(no == 9)strtemp="Te gusta mostrarte porque necesitas popularidad. Lo haces vistiendo ropas llamativas o trabajando para lograr un cuerpo atlético.";
			else if(no == 10)strtemp="Eres vergonsozo y nunca intentas llamar la atención. Intentas evitar las charlas triviales y las reuniones sociales.";
			else if(no == 11)strtemp="No organizas tu vida en nada. No te preocupas por tu futuro, y esto puede ser observado en tu vida diaria.";
			else if(no == 12)strtemp="Eres muy responsable y confiable. Te haces responsable de las consecuencias de tus actos con mucha seriedad.";
			
		}
		
		
		else if(num==12)
		{
			
			// Section 12 uses no 0 to 19: questions at 0 to 4, heading at 5, results at 6 to 12, a
			// second heading at 13 and results at 14 to 19.
			if(no == 0)strtemp="Tienes de estos en tu zona superior?";
			else if(no == 1)strtemp="Zona media larga o corta?";
			else if(no == 2)strtemp="Zona inferior larga o corta?";
			else if(no == 3)strtemp="Tienes algunos de estos?";
			else if(no == 4)strtemp="Salidas o curvas?";
			else if(no == 5)strtemp="SEXO";
			else if(no == 6)strtemp="Piensas acerca del sexo y la intimidad todo el tiempo. Tienes almacenada gran cantidad de energía sexual.";
			else if(no == 7)strtemp="Prefieres tener sexo antes que pensar acerca del mismo. Crees que lo físico es la mejor parte de una relación.";
			else if(no == 8)strtemp="Tu deseo es liberar tu intimidad, pero algo te lo impide.";
			else if(no == 9)strtemp="Tienes miedo que tu pareja pueda abandondarte porque tu padre o madre no hizo lo suficiente por ti.";
			else if(no == 10)strtemp="Tienes problemas sexuales y dificultades para comunicarte.";
			else if(no == 11)strtemp="Tienes miedo de abrir tu intimidad a alguien. La razón puede ser alguna experiencia pasada que aún te causa dolor.";
			else if(no == 12)strtemp="Tienes problemas de confianza con tu compañero, amante o algún familiar cercano.";
			else if(no == 13)strtemp="CEREBRO";
			else if(no == 14)strtemp="Eres realmente bueno encontrando el valor de las cosas materiales; también eres bueno persuadiendo a la gente. Podrías ser un buen vendedor.";
			else if(no == 15)strtemp="Eres malo en las negociaciones y las relaciones. Esto usualmente se transforma en hostilidad y enfado. Intenta negociar por lo que tu quieres.";
			else if(no == 16)strtemp="Podrías convertirte en un buen orador o escritor pues puedes expresar tus ideas perfectamente.";
			else if(no == 17)strtemp="Tu cerebro es rápido y ágil. Creas ideas e impulsos inteligentes.";
			else if(no == 18)strtemp="Tienes un pensamiento independiente. Tus ideas son únicas y revolucionarias.";
			else if(no == 19)strtemp="Tienes una curiosidad enorme, podrías ser un buen inventor.";
	
		}

		
		else if(num==13)
		{
			
			// Section 13 uses no 0 to 38: questions at 0 to 5, heading at 6 and results at 7 to
			// 10. Entries 11 and 18 are lead-ins ending in a colon. The short phrases right after
			// each (12 to 17 after 11, and 19 to 22 after 18) read as what completes them. Results
			// resume at 23 and run to 38.
			if(no == 0)strtemp="Tienes un anillo de Salomón?";
			else if(no == 1)strtemp="Tienes alguna rejilla?";
			else if(no == 2)strtemp="Tienes alguna de estas fajas?";
			else if(no == 3)strtemp="Algunas 3 líneas cruzadas (estrellas)?";
			else if(no == 4)strtemp="Alguna línea de escape?";
			else if(no == 5)strtemp="Alguna línea de oportunidad?";
			else if(no == 6)strtemp="HABILIDADES ESPECIALES ";
			else if(no == 7)strtemp="No tienes ninguna habilidad especial.";
			else if(no == 8)strtemp="Puedes utilizar la lógica para encontrar la verdad en los otros, incluso si está oculta.";
			else if(no == 9)strtemp="Puedes utilizar tus emociones para encontrar la verdad en otros, incluso si está escondida.";
			else if(no == 10)strtemp="Eres un maestro natural. Utilizas esta habilidad para encontrar la verdad en los otros.";
			else if(no == 11)strtemp="Te estresa, confunde y te preocupas por:";
			else if(no == 12)strtemp="Comunicación, intimidad.";
			else if(no == 13)strtemp="Reconocimiento, creatividad, expresividad, amistad.";
			else if(no == 14)strtemp="Autoestima, responsabilidad, confiabilidad, seguridad.";
			else if(no == 15)strtemp="Liderazgo, ambición, fuerza personal y autoridad.";
			else if(no == 16)strtemp="Intuición, imaginación y habilidad física.";
			else if(no == 17)strtemp="Amor, simpatía, compasión.";
			else if(no == 18)strtemp="Eres sensible a los problemas relacionados con:";
			else if(no == 19)strtemp="Liderazgo, fuerza personal, autoridad y ambición.";
			else if(no == 20)strtemp="Autoestima, responsabilidad y confiabilidad.";
			else if(no == 21)strtemp="Creatividad, reconocimiento, amistad y expresividad.";
			else if(no == 22)strtemp="Espiritualidad, comunicación, intimidad.";
			else if(no == 23)strtemp="Puedes hacer una fortuna con tus habilidades como líder. Intenta utilizar esta fuerza personal para una buena causa.";
			else if(no == 24)strtemp="Puedes hacer que alguien más llegue a ser rico y famoso. Promociona esta habilidad tuya.";
			else if(no == 25)strtemp="Puedes ser muy exitoso utilizando tu expresividad. Intententa olivdar las críticas y no tengas miedo.";
			else if(no == 26)strtemp="Puedes ser muy exitoso gracias a tu gran coraje. No olvides aceptar las consecuencias de tus acciones.";
			else if(no == 27)strtemp="Necesitas estímulo y excitación. Intenta encontrar una pareja compatible.";
			else if(no == 28)strtemp="Necesitas chocolate y cafeína. Intenta no depender de la comida o la bebida.";
			else if(no == 29)strtemp="Necesitas escapar de todo. Intenta no desarrollar una drogadicción.";
			else if(no == 30)strtemp="Quieres escapar de tus necesidades tomando cuidado de los otros.";
			else if(no == 31)strtemp="Quieres escapar de la realidad aislándote. No dejes de permanecer en contacto con el mundo.";
			else if(no == 32)strtemp="Intenta no ser negativo y pesimista porque encontrarás problemas de responsabilidad, autoestima y seguridad hasta que aprendas tu lección.";
			else if(no == 33)strtemp="Intenta aprender a encarar las críticas o de lo contrario nunca podrás sacarle total provecho a tu creatividad.";
			else if(no == 34)strtemp="Necesitas intentar sobreponerte a tu miedo a la intimidad.";
			else if(no == 35)strtemp="Debes aprender a dejar ir las relaciones después de que se rompen.";
			else if(no == 36)strtemp="Debes intentar controlar tu ira.";
			else if(no == 37)strtemp="Debes intentar resolver tus problemas de falta de objetivos.";
			else if(no == 38)strtemp="Intenta resolver tus necesidades instintivas.";
			
		}
		
		
		else if(num==14)
		{
			
			// Section 14 uses no 0 to 18 with a single heading: questions at 0 to 2, heading at 3
			// and results at 4 to 18.
			if(no == 0)strtemp="Cuál es el color de tu palma?";
			else if(no == 1)strtemp="Cuál es la forma de tu palma?";
			else if(no == 2)strtemp="Selecciona la forma de tus uñas:";
			else if(no == 3)strtemp="IMAGEN DE TI";
			else if(no == 4)strtemp="Llevas una vida feliz. Tu cuerpo es saludable y tú eres alegre.";
			else if(no == 5)strtemp="Sientes dolor porque tienes problemas con el amor, la compasión y la simpatía.";
			else if(no == 6)strtemp="Tienes el cuerpo agotado. Cuídalo más antes de que sea tarde.";
			else if(no == 7)strtemp="Estás estresado. No te gusta la forma en que tu vida se dirige. Intenta equilibrar pronto tu vida.";
			else if(no == 8)strtemp="Tienes gran cantidad de energía desaprovechada. Busca una actividad o un deporte para gastarla.";
			else if(no == 9)strtemp="Tienes una vida muy estresante. Saltas de un problema a otro. Intenta tomarte unas vacaciones de paz y tranquilidad.";
			else if(no == 10)strtemp="Eres leal, práctico y tradicionalista. Disfrutas el trabajo duro y de los ritmos lentos. Intenta abrirte a nuevas ideas.";
			else if(no == 11)strtemp="Eres un gran comunicador. Disfrutas hablar, del humor y la curiosidad. Eres justo y organizado.";
			else if(no == 12)strtemp="Eres entusiasta, activo, expresivo e impredecible. Eres un innovador y las personas nunca se aburren contigo.";
			else if(no == 13)strtemp="Eres emocionalmente introvertido, intuitivo y sensible. Eres comprensivo y profundo. Intenta ser un poco más práctico.";
			else if(no == 14)strtemp="Eres alegre, espontáneo y con grandes cantidades de energía física.";
			else if(no == 15)strtemp="Eres eficiente y práctico. Quieres hacer lo que tienes que hacer ya mismo.";
			else if(no == 16)strtemp="Eres sensible y agraciado. Te gusta el arte, la música, el teatro y todas las cosas refinadas de la vida.";
			else if(no == 17)strtemp="Eres analítico y crítico, especialmente contigo mismo. Intenta ser menos crítico.";
			else if(no == 18)strtemp="Tienes más energía de la que necesitas. Necesitas hacer algo todo el tiempo. Eres aventurero y excitante.";
			
		}
		
		
		else if(num==15)
		{
			
			// Section 15 compares two people and is the longest, with no 0 to 50. Questions at 0
			// to 7 alternate between the user (even) and the partner (odd). After the headings at
			// 8 and 9, results come in pairs where the partner version follows the user version:
			// 10/11, 12/13 and 14/15. The heading at 16 shifts the parity, so from 17 the user
			// text sits at odd indices with the partner text one higher, as in 17/18 through
			// 27/28. Headings at 29 and 38 shift it again, giving pairs 30/31 through 36/37 and
			// 39/40 through 49/50.
			if(no == 0)strtemp="Cuál es el ángulo del pulgar la Vida?";
			else if(no == 1)strtemp="Cuál es el ángulo del pulgar de tu pareja?";
			else if(no == 2)strtemp="Dónde termina tu Línea del Corazón?";
			else if(no == 3)strtemp="Dónde termina la línea de tu pareja?";
			else if(no == 4)strtemp="Tienes líneas de selección?";
			else if(no == 5)strtemp="Tu pareja tiene líneas de selección?";
			else if(no == 6)strtemp="El destino de tu Línea de la Cabeza?";
			else if(no == 7)strtemp="El destino de la Línea de tu pareja?";
			else if(no == 8)strtemp="COMPATIBILIDAD CON TU PAREJA";
			else if(no == 9)strtemp="ACCIONES";
			else if(no == 10)strtemp="Actúas únicamente cuando te sientes seguro en tus propios términos.";
			else if(no == 11)strtemp="Tu pareja actúa únicamente cuando se siente seguro en sus propios términos.";
			else if(no == 12)strtemp="Eres una persona equilibrada. Tomas acciones pero también sabes esperar hasta sentirte seguro.";
			else if(no == 13)strtemp="Tu pareja es una persona equilibrada. Toma acciones pero también sabe esperar hasta sentirse seguro.";
			else if(no == 14)strtemp="Eres un hacedor. Necesitas actuar ahora.";
			else if(no == 15)strtemp="Tu pareja es un hacedor. Necesita actuar ahora.";
			else if(no == 16)strtemp="TIPO";
			else if(no == 17)strtemp="Eres del tipo expresivo: práctico, racional, y emocional.";
			else if(no == 18)strtemp="Tu pareja es del tipo expresivo: práctico, racional y emocional.";
			else if(no == 19)strtemp="Eres sentimental e idealista.";
			else if(no == 20)strtemp="Tu pareja es un sentimental y un idealista.";
			else if(no == 21)strtemp="Eres de tipo leal: práctico y confiable.";
			else if(no == 22)strtemp="Tu pareja es de tipo leal: práctico y confiable.";
			else if(no == 23)strtemp="Eres del tipo pensador: Analiza, piensas y diagnosticas las cosas antes de actuar.";
			else if(no == 24)strtemp="Tu pareja es del tipo pensador: Analiza, piensa y diagnostica las cosas antes de actuar.";
			else if(no == 25)strtemp="Eres del tipo pacífico: paz a cualquier precio.";
			else if(no == 26)strtemp="Tu pareja es del tipo pacífico: paz a cualquier precio.";
			else if(no == 27)strtemp="Eres del tipo humanitario: Te preocupas por todas las personas.";
			else if(no == 28)strtemp="Tu pareja es del tipo humanitario: Se preocupa por todas las personas.";
			else if(no == 29)strtemp="BUSCANDO";
			else if(no == 30)strtemp="No sabes qué clase de pareja estás buscando.";
			else if(no == 31)strtemp="Tu pareja no sabe qué clase de compañía está buscando.";
			else if(no == 32)strtemp="Buscas un pareja con una gran fuerza personal.";
			else if(no == 33)strtemp="Tu pareja busca una persona con una gran fuerza personal.";
			else if(no == 34)strtemp="Buscas un pareja que ataque la vida con agresividad.";
			else if(no == 35)strtemp="Tu pareja busca una persona que ataque la vida con agresividad..";
			else if(no == 36)strtemp="Buscas una persona que sea imaginativa, intuitiva y psíquica.";
			else if(no == 37)strtemp="Tu pareja busca una persona que sea imaginativa, intuitiva y psíquica.";
			else if(no == 38)strtemp="MENTE";
			else if(no == 39)strtemp="Puedes tomar decisiones rápidas, racionales y libres de emociones.";
			else if(no == 40)strtemp="Tu pareja puede tomar decisiones rápidas, racionales y libres de emociones.";
			else if(no == 41)strtemp="Eres racional, líneal y de pensamiento analítico.";
			else if(no == 42)strtemp="Tu pareja es racional, líneal y de pensamiento analítico.";
			else if(no == 43)strtemp="Estás en equilibrio entre lo imaginativo y lo racional.";
			else if(no == 44)strtemp="Tu pareja está en equilibrio entre lo imaginativo y lo racional.";
			else if(no == 45)strtemp="Eres muy intuitivo, imaginativo y quizás psíquico.";
			else if(no == 46)strtemp="Tu pareja es muy intuitiva, imaginativa y quizás psíquica.";
			else if(no == 47)strtemp="Eres un buen comunicador y siempre práctico.";
			else if(no == 48)strtemp="Tu pareja es una buena comunicadora y siempre práctica.";
			else if(no == 49)strtemp="Puedes a la vez ser práctico e imaginativo.";
			else if(no == 50)strtemp="Tu pareja puede a la vez ser práctica e imaginativa.";
			
		}
		
		
		
		// The single exit returns the matched entry or "null". Because num and no are checked
		// independently, a valid no paired with the wrong num still yields text, just from another
		// section. A caller that mixes up section numbers therefore gets wrong text rather than
		// the default.
		return strtemp;
	}

}
