using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;


public class GAME3 : MonoBehaviour 
{


	int num1,  num2, num3, num5 ,resul, suma2, suma3, suma4, suma5;

    int num6;
    int numon;
    int num4 , awc, points;
    int hipoint;
    int anima;
    int contani;

    public GameObject balon1;
    public GameObject balon2;
    public GameObject balon3;

    public AudioSource fuente3;
    public AudioClip hit;
    public AudioClip hit2;
    public AudioClip hit3;
    public GameObject particule,particule2,particule3;
    public GameObject partiblue,partired;
    public GameObject p_electric,p_rayo, p_X;
    public GameObject partimag1,partimag2,partimag3,partimag4,partimag5,partimag6;
    public GameObject partired2, p_electric2, p_rayo2,p_X2;

    public AudioSource fuente2;
    public AudioClip domi;

    public AudioSource fuente;
    public AudioClip apla1;
    public AudioClip apla2;
    public AudioClip apla3;
    public AudioClip apla4;
    public AudioClip apla5;
    public AudioClip apla6;
    public AudioClip apla7;
    public AudioClip apla8;


    public GameObject semaforo;
    public GameObject second;
    public GameObject hipoint2;
    public GameObject hipoint3;


    [SerializeField]
    private Text text, text2, text3, text4, text5, pointext, hipointext, animotext, timertext;

   
	public Animator cr7;

	public GameObject imagen;
	public GameObject pause;

    public GameObject panel;

    float timef = 6;

    // Use this for initialization
    void Start () 
	{

        // This replaces whatever Animator was assigned in the Inspector with the one on this same
        // GameObject.
        cr7 = GetComponent<Animator>();

        
        fuente2.clip = domi;

        imagen.SetActive (false);
		pause.SetActive (true);

        // Start is called again for every new question, so this resets the countdown each round,
        // not only at scene load.
        timef = 6;

        balon1.SetActive(false);
        balon2.SetActive(false);
        balon3.SetActive(false);


        // This rolls a new question, which also rerolls anima unless the streak is at three. Any
        // caller that needs the old anima, such as play, must run before this.
        suma();

        clip1();

        hitPlay();

    } //cierre de Start

    /// <summary>
    /// Picks the applause clip by anima, two values per clip: 1-2 plays apla1 and 15-16 plays
    /// apla8; anima 17 plays apla8 too.
    /// </summary>
    void clip1 ()
	{

        if (anima > 0 && anima < 3)
            fuente.clip = apla1;


        if (anima > 2 && anima < 5)
            fuente.clip = apla2;

        if (anima > 4 && anima < 7)
            fuente.clip = apla3;

        if (anima > 6 && anima < 9)
            fuente.clip = apla4;

        if (anima > 8 && anima < 11)
            fuente.clip = apla5;

        if (anima > 10 && anima < 13)
            fuente.clip = apla6;

        if (anima > 12 && anima < 15)
            fuente.clip = apla7;

        if (anima > 14 && anima < 18)
            fuente.clip = apla8;

    }//cierre de funcion

void Update () 
    {
    
        // The four ranges of num4 (1-4, 5-8, 9-12, 13-16) decide which text field shows resul.
        // Each touchbuton method checks the same range, so these two places must be changed
        // together.
        if (num4 <= 4) { 
                text2.text = "" + resul; 
                text3.text = "" + suma2; 
                text4.text = "" + suma3; 
            text5.text = "" + suma4;
        }

        // Example: num4 = 6 puts the correct sum in text3, and only touchbuton2 scores.
        if (num4 > 4 && num4 <= 8) {
                text2.text = "" + suma5; 
                text3.text = "" + resul; 
                text4.text = "" + suma2;
            text5.text = "" + suma3;
        }

            if ( num4 > 8 && num4 <= 12 ) {
                text2.text = "" + suma3;
                text3.text = "" + suma4; 
                text4.text = "" + resul;
            text5.text = "" + suma2;
        }

            if ( num4 > 12 && num4 <= 16 ) 
            {
                text2.text = "" + suma2; 
                text3.text = "" + suma3; 
                text4.text = "" + suma5;
                text5.text = "" + resul;
            }

        // Every text field is rewritten each frame from the fields, so direct edits to these Text
        // components do not last.
        pointext.text = "" + points;
        hipointext.text = "" + hipoint;


        cambiacolor();
        contime();
        animos();

        parti();
        parti2();

    } //cierre de update



	/// <summary>
	/// Random.Range with int arguments excludes the upper bound. That gives num1 5..20, num2 5..15,
	/// num3 1..2, num4 1..16, num6 1..16 and anima 1..17.
	/// </summary>
	public void suma ()
	{

        num1 = Random.Range(5 , 21);
        num2 = Random.Range(5, 16); 
        num3 = Random.Range (1 , 3);
        num4 = Random.Range(1, 17);
        num5 = Random.Range(4, 6);

        num6 = Random.Range(1, 17);

        // A streak of three keeps the anima of its trick, so that parti2 shows that trick's effect.
        if (awc != 3) {
            anima = Random.Range(1, 18);
        }

        text.text = "" + num1 + " + " + num2;
        
		// Example: 12 + 7 with num3 = 2 gives resul 19, suma2 21, suma3 17, suma4 22 and suma5 20.
		// num3 is at least 1, so no wrong choice can equal resul. With num3 = 1, suma5 is resul + 2,
		// clear of suma2; suma4 and suma5 never show together.
		resul = num1 + num2;
		suma2 = resul + num3;
		suma3 = resul - num3;
		suma4 = suma2 + 1;
		suma5 = resul + 3 - num3;

    } //cierre de suma

    /// <summary>
    /// Shows one particle object for the current streak count. All three are hidden when awc is 0.
    /// </summary>
    public void parti() 
    {

        if (awc == 1) {
            particule.SetActive(true);
        } else { particule.SetActive(false); }

        if (awc == 2) {
            particule2.SetActive(true);
        } else {  particule2.SetActive(false); }

        if (awc == 3) {
            particule3.SetActive(true);
        } else { particule3.SetActive(false); }

    } //cierre de function parti

    /// <summary>
    /// num1 always lies in 5..20, so one of these three ranges always applies.
    /// </summary>
    public void hitSound() {
     
        
        if ( num1 > 4 && num1 <= 10) {
            fuente3.clip = hit;
        }

        if (num1 > 10 && num1 <= 15) {
            fuente3.clip = hit2;
        }

        if (num1 > 15 && num1 < 22) {
            fuente3.clip = hit3;
        }

    }//cierre function hitsound

    public void hitPlay() {

        if (awc == 1)
        {
            hitSound();
            fuente3.Play();
        }

        if (awc == 2)
        {
            hitSound();
            fuente3.Play();
        }

        if (awc == 3)
        {
            hitSound();
            fuente3.Play();
        }

    } //Cierre de funcion

    /// <summary>
    /// Trick effects show only while awc is 3, chosen by the same anima that picked the animation
    /// in play. anima values with no branch here (3-7) have no effect object. p_X2 is driven by
    /// both anima 2 and anima 10. play calls this again as the streak wraps, so the trick's effect
    /// goes off before suma draws a new anima.
    /// </summary>
    public void parti2()
    {

        //8 partiblue Zigzag
        //9 partired Xtremoizqui
        //10 p_X Latigo
        //11 p_electric Botevuelta
        //12 p_rayo  Alacabeza
        //13 partimag1 Golpemedio
        //14 partimag2  Hombro
        //15 partimag3 Jorobiña
        //16 partimag6 Oreja
        //17 partimag4 y 5 Vueltamundo

        if (anima == 8) {
            if (awc == 3)
            {
                partiblue.SetActive(true);
            }
            else { partiblue.SetActive(false); }
        }

        if (anima == 9) {
            if (awc == 3)
            {
                partired.SetActive(true);
            }
            else
            {
                partired.SetActive(false);
            }
        }

        if (anima == 10) {
            if (awc == 3)
            {
                p_X.SetActive(true);
                p_X2.SetActive(true);
            }
            else
            {
                p_X.SetActive(false);
                p_X2.SetActive(false);
            }
        }

        if (anima == 11) {
            if (awc == 3)
            {
                p_electric.SetActive(true);
            }
            else
            {
                p_electric.SetActive(false);
            }
        }



        if (anima == 12) {
            if (awc == 3)
            {
                p_rayo.SetActive(true);
            }
            else
            {
                p_rayo.SetActive(false);
            }
        }

        if (anima == 13)
        {
            if (awc == 3)
            {
                partimag1.SetActive(true);
            }
            else
            {
                partimag1.SetActive(false);
            }
        }

        if (anima == 14)
        {
            if (awc == 3)
            {
                partimag2.SetActive(true);
            }
            else
            {
                partimag2.SetActive(false);
            }
        }

        if (anima == 15)
        {
            if (awc == 3)
            {
                partimag3.SetActive(true);
            }
            else
            {
                partimag3.SetActive(false);
            }
        }

        if (anima == 16)
        {
            if (awc == 3)
            {
                partimag6.SetActive(true);
            }
            else
            {
                partimag6.SetActive(false);
            }
        }

        if (anima == 17)
        {
            if (awc == 3)
            {
                partimag4.SetActive(true);
                partimag5.SetActive(true);
            }
            else
            {
                partimag4.SetActive(false);
                partimag5.SetActive(false);
            }
        }

        if (anima == 1)
        {
            if (awc == 3)
            {
                partired2.SetActive(true);
            }
            else
            {
                partired2.SetActive(false);
            }
        }

        if (anima == 2)
        {
            if (awc == 3)
            {
                p_X2.SetActive(true);
            }
            else
            {
                p_X2.SetActive(false);
            }
        }

    } //cierre de funcion para estrellitas

    public void parar_sonido_domi () {
		fuente2.Pause();
	}

    public void contime () 
    {

        // Time.timeScale 0 makes deltaTime 0, so the countdown freezes while a pause screen is up.
        timef -= Time.deltaTime;

        timertext.text = "" + (int)timef;

        // The cast truncates, so starting from 6 the display runs 5..1 and the pause fires once
        // timef drops below 1, about five seconds after the question appears.
        if ((int)timef == 0) 
            OnPause();

    }//cierre de funcion contime

    public void OnPause2 () 
    {
     
        panel.SetActive(true);
        pause.SetActive(false);
        Time.timeScale = 0f;
        fuente2.Pause();

        semaforo.SetActive(false);
        second.SetActive(false);
        hipoint2.SetActive(false);
        hipoint3.SetActive(false);
        
    }//cierre de pause2

    public void OnUnPause2 ()
    {

        panel.SetActive(false);
        pause.SetActive(true);
        Time.timeScale = 1f;
        semaforo.SetActive(true);
        second.SetActive(true);
        hipoint2.SetActive(true);
        hipoint3.SetActive(true);

        if ( awc == 3) 
        fuente2.Play();

        if ( awc == 0) 
        fuente2.Pause();

        if ( contani == 1)
        fuente2.Play();

    }//cierre de function

    /// <summary>
    /// This pause shows imagen, used for a wrong answer or timeout. OnPause2 shows panel instead
    /// and keeps the current question.
    /// </summary>
    public void OnPause ()
    {

        imagen.SetActive(true);
        pause.SetActive(false);
        Time.timeScale = 0f;
        fuente2.Pause();
      
    }//cierre de pause

    /// <summary>
    /// timeScale must be back to 1 before Start so the new countdown runs. Start also rolls a fresh
    /// question.
    /// </summary>
    public void OnUnPause ()
    {

        imagen.SetActive(false);
        pause.SetActive(false);
        Time.timeScale = 1f;
        Start();

    // A streak that reached 3 is reset to 0 here, so the branch below then handles it as awc 0.
    if ( awc == 3) { fuente2.Play();
            awc = awc - 3;
            fuente3.Pause();
        }
        
        if (awc == 0) { 
            fuente2.Pause();
            fuente3.Play();

            if ( numon == 1 )
            fuente3.Pause();
        }
        else { fuente3.Pause(); }

        if ( contani == 1)
        fuente2.Play();
            

        if ( awc == 2)
        fuente3.Pause();
        
        if ( awc == 1)
        fuente3.Pause();
        
    }//cierre de pause2

    public void cambiacolor()
    {

        // The balls count the streak: awc 1 shows one ball, 2 shows two and 3 shows three.
        if (awc == 1 || awc == 2 || awc == 3) balon1.SetActive(true);
        else balon1.SetActive(false); 


        if (awc == 2 || awc == 3) balon2.SetActive(true);
        else  balon2.SetActive(false); 


        if (awc == 3) balon3.SetActive(true);
        else  balon3.SetActive(false);


        if (awc == 0) { balon1.SetActive(false); balon2.SetActive(false); balon3.SetActive(false); }


    } //cierre de funcion

    public void touchbuton() {

        // awc is raised before play so play sees the third correct answer. play also runs before
        // Start, so it uses the anima of the question just answered. A wrong pick resets the streak,
        // points and the trick's music.
        if ( num4 <= 4 ) { awc = awc + 1; play(cr7); points = points + 50; highscore(); Start(); numon = 1; }
        else { awc = 0;  points = 0; contani = 0; OnPause(); } 

	} //cierre de funcion

    public void touchbuton2()
    {

        if (num4 > 4 && num4 <= 8) { awc = awc + 1; play(cr7); points = points + 50; highscore(); Start(); numon = 1; }
        else { awc = 0;  points = 0;  contani = 0;  OnPause(); }

    } //cierre de funcion

    public void touchbuton3()
    {

        if (num4 > 8 && num4 <= 12) { awc = awc + 1; play(cr7); points = points + 50; highscore(); Start(); numon = 1; }
        else { awc = 0;  points = 0; contani = 0; OnPause(); }

    }

    public void touchbuton4()
    {

        if (num4 > 12 && num4 <= 16) { awc = awc + 1; play(cr7); points = points + 50; highscore(); Start(); numon = 1; }
        else { awc = 0;  points = 0; contani = 0; OnPause(); }

    } //cierre de funcion


    /// <summary>
    /// Only awc 3 starts a trick. Its clip name is chosen by anima and the animation restarts from
    /// time 0 on every layer. fuente must already hold the clip chosen by clip1 for this anima.
    /// </summary>
    public void play(Animator cr7){

        if ( awc == 3 && anima == 1) {
            cr7.Play ("Alpecho", -1, 0f);
            fuente.Play();
            fuente2.Play();
            contani = 1;

        }

        if (awc == 3 && anima == 2) {
            cr7.Play ("Balance", -1, 0f);
            fuente.Play();
            fuente2.Play();
            contani = 1;
        }

        if (awc == 3 && anima == 3) {
            cr7.Play ("Botederecho", -1, 0f);
            fuente.Play();
            fuente2.Play();
            contani = 1;
        }

        if (awc == 3 && anima == 4) {
            cr7.Play ("Doblemundo", -1, 0f);
            fuente.Play();
            fuente2.Play();
            contani = 1;
        }

        if (awc == 3 && anima == 5) { 
            cr7.Play ("Xtremoderecho", -1, 0f);
            fuente.Play();
            fuente2.Play();
            contani = 1;
        }

        if (awc == 3 && anima == 6) { 
            cr7.Play ("Levantaderecho", -1, 0f);
            fuente.Play();
            fuente2.Play();
            contani = 1;
        }

        if (awc == 3 && anima == 7) { 
            cr7.Play ("Entrepierna", -1, 0f);
            fuente.Play();
            fuente2.Play();

            contani = 1;
        }

        if (awc == 3 && anima == 8) { 
            cr7.Play ("Zigzag", -1, 0f);
            fuente.Play();
            fuente2.Play();

            contani = 1;
        }

        if (awc == 3 && anima == 9) { 
            cr7.Play ("Xtremoizqui", -1, 0f);
            fuente.Play();
            fuente2.Play();

            contani = 1;

        }

        if (awc == 3 && anima == 10) { 
            cr7.Play ("Latigo", -1, 0f);
            fuente.Play();
            fuente2.Play();

            contani = 1;

        }

        if (awc == 3 && anima == 11) { 
            cr7.Play ("Botevuelta", -1, 0f);
            fuente.Play();
            fuente2.Play();

            contani = 1;
        }

        if (awc == 3 && anima == 12) { 
            cr7.Play ("Alacabeza", -1, 0f);
            fuente.Play();
            fuente2.Play();

            contani = 1;
        }

        if (awc == 3 && anima == 13) { 
            cr7.Play ("Golpemedio", -1, 0f);
            fuente.Play();
            fuente2.Play();

            contani = 1;
        }


        if (awc == 3 && anima == 14) { 
            cr7.Play ("Hombro", -1, 0f);
            fuente.Play();
            fuente2.Play();

            contani = 1;
        }

        if (awc == 3 && anima == 15) { 
            cr7.Play ("Jorobiña", -1, 0f);
            fuente.Play();
            fuente2.Play();

            contani = 1;
        }

        if (awc == 3 && anima == 16) { 
            cr7.Play ("Oreja", -1, 0f);
            fuente.Play();
            fuente2.Play();

            contani = 1;
        }

        if (awc == 3 && anima == 17) { 
            cr7.Play ("Vueltamundo", -1, 0f);
            fuente.Play();
            fuente2.Play();

            contani = 1;
        }

        // A fourth correct answer wraps the streak back to 1, so tricks repeat on every third
        // answer in a row; parti2 then switches the trick's effect off.
        if (awc == 4) {
            awc = awc - 3;
            parti2();
        }

} //cierre de funcion


    /// <summary>
    /// This is called after points has already gained 50, so it adds 50 to hipoint whenever points
    /// passes it. Example: hipoint 100 and points rising to 150 gives hipoint 150.
    /// </summary>
    public void highscore () {

        if (points == 0) { hipoint = hipoint + 50; }

        if (points > hipoint) { hipoint = hipoint + 50; }

        else hipoint = hipoint;

    } //fin de funcion

    /// <summary>
    /// Values 1-8 pick a Spanish phrase and 9-16 the English phrase in the same order. num6 always
    /// lies in 1..16, so some phrase is always set.
    /// </summary>
    public void animos ()
    {
        //16 frases de animos 




        if (num6 == 1) { animotext.text = "NO TE DETENGAS"; }

        if (num6 == 2) { animotext.text = "INTENTALO UNA VEZ MAS"; }

        if (num6 == 3) { animotext.text = "ALCANZA TU OBJETIVO"; }

        if (num6 == 4) { animotext.text = "¡ DALE DALE !"; }



        if (num6 == 5) { animotext.text = "NO TE CONFORMES"; }

        if (num6 == 6) { animotext.text = "VAMOS ..."; }

        if (num6 == 7) { animotext.text = "SIGUE ADELANTE"; }

        if (num6 == 8) { animotext.text = "GANA LA COPA"; }



        if (num6 == 9) { animotext.text = "DO NOT STOP"; }

        if (num6 == 10) { animotext.text = "TRY IT ONE MORE TIME"; }

        if (num6 == 11) { animotext.text = "REACH YOUR GOAL"; }

        if (num6 == 12) { animotext.text = "¡ GO AHEAD !"; }



        if (num6 == 13) { animotext.text = "DO NOT CONFORM"; }

        if (num6 == 14) { animotext.text = "COME ON ..."; }

        if (num6 == 15) { animotext.text = "KEEP GOING"; }

        if (num6 == 16) { animotext.text = "WIN THE CUP"; }

    } //cierre de funcion

}//cierre de codigo
