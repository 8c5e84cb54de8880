/*
 * Runs a timed addition quiz: each round draws two addends and shows their sum among three nearby
 * decoys in four answer slots, with a nine-second countdown. Each frame, Update writes the slots
 * in an order set by num4, refreshes score and timer, and syncs the streak balls and particle
 * effects to the streak counter awc. A right tap raises awc, adds 50 points and restarts the round
 * through Start; on the third hit in a row, play runs an Animator trick chosen by anima, with
 * applause and music, and the streak wraps to 1. A wrong tap or an expired timer freezes time
 * through OnPause, and OnUnPause starts a new round and sets the music and hit sound from the
 * streak state.
 */
using UnityEngine;
using UnityEngine.UI;

public class GAME2 : MonoBehaviour {
    
/// <summary>
/// num1 and num2 are the addends shown in text, and num3 (1 or 2) sets how far the decoys sit from
/// the sum.
/// </summary>
private int num1;
private int num2;
private int num3;
private int num5;
/// <summary>
/// resul is the right answer; suma2 to suma5 are the decoys that suma derives from it.
/// </summary>
private int resul;
private int suma2;
private int suma3;
private int suma4;
private int suma5;
private int num6;
/// <summary>
/// numon becomes 1 on a right answer, and OnUnPause then keeps the hit source paused after a reset
/// streak.
/// </summary>
private int numon;

/// <summary>
/// num4 (1..16) picks the slot that holds resul: 1-4 text2, 5-8 text3, 9-12 text4, 13-16 text5.
/// Each touchbuton method checks its own range.
/// </summary>
private int num4;
/// <summary>
/// awc counts right answers in a row: 0 after a miss, otherwise 1..3. The value 4 exists only
/// briefly inside play.
/// </summary>
private int awc;
private int points;
private int hipoint;
/// <summary>
/// anima picks the trick in play, the applause clip in clip1 and the effect in parti2.
/// </summary>
private int anima;
/// <summary>
/// contani is set to 1 whenever a trick plays and cleared by a wrong answer; both unpause methods
/// resume the music when it is 1.
/// </summary>
private int contani;

public GameObject balon1;
public GameObject balon2;
public GameObject balon3;

public AudioSource fuente3;
public AudioClip hit;
public AudioClip hit2;
public AudioClip hit3;

public GameObject particule;
public GameObject particule2;
public GameObject particule3;

public GameObject partiblue;
public GameObject partired;
public GameObject p_electric;
public GameObject p_rayo;
public GameObject p_X;
public GameObject p_X2;

public GameObject partimag1;
public GameObject partimag2;
public GameObject partimag3;
public GameObject partimag4;
public GameObject partimag5;
public GameObject partimag6;

public GameObject partired2;
public GameObject p_electric2;
public GameObject p_rayo2;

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
    private Text text;
 
    [SerializeField]
    private Text text2;
 
    [SerializeField]
    private Text text3;
 
    [SerializeField]
    private Text text4;
 
    [SerializeField]
    private Text text5;

    [SerializeField]
    private Text pointext;

    [SerializeField]
    private Text hipointext;

    [SerializeField]
    private Text animotext;

    [SerializeField]
    private Text timertext;



    /// <summary>
    /// Start replaces this reference with the Animator on the same GameObject, so an Animator set
    /// in the inspector is overwritten.
    /// </summary>
    public Animator cr7;

    public GameObject imagen;

    public GameObject pause;

    public GameObject panel;


    /// <summary>
    /// Start sets this to 9 before the first Update reads it, so each round counts down from 9.
    /// </summary>
    private float timef=6;

    /// <summary>
    /// Start also serves as the per-round reset. touchbuton and OnUnPause call it again to reset
    /// the timer, draw a new question, pick the applause clip and play the hit sound.
    /// </summary>
    void Start () 
{
       cr7 = GetComponent<Animator>();

       fuente2.clip = domi ;

       imagen.SetActive(false);

       pause.SetActive(true);

       timef = 9;

       // The balls are hidden here, but cambiacolor in Update relights them from awc, so a running
       // streak stays visible.
       balon1.SetActive(false);
       balon2.SetActive(false);
       balon3.SetActive(false);

       suma();   

       // clip1 must run after suma because it reads the anima just drawn; the chosen clip is what
       // fuente.Play in play uses on the next trick.
       clip1();

       // hitPlay reads the num1 that suma has just drawn.
       hitPlay();

       print ("num1    :"+num1);

} 
    

/// <summary>
/// Pairs of anima values share a clip: 1-2 get apla1 and 13-14 get apla7. For example, anima 9
/// falls in 8..11 and gets apla5.
/// </summary>
void clip1()


{

       


      if (anima>0 && anima<3)


      {

      fuente.clip = apla1;


      }


      if (anima>2 && anima<5)


      {

      fuente.clip = apla2;


      }


      if (anima>4 && anima<7)


      {

      fuente.clip = apla3;

      }



      if (anima>6 && anima<9)


      {

      fuente.clip = apla4;

      }


      if (anima>8 && anima<11)


      {

      fuente.clip = apla5;

      }


      if (anima>10 && anima<13)


      {

      fuente.clip = apla6;

      }


      if (anima>12 && anima<15)


      {

      fuente.clip = apla7;

      }

      
      if (anima>14 && anima<18)


      {

      fuente.clip = apla8;

      }








}


/// <summary>
/// Unity keeps calling Update while Time.timeScale is 0, so texts, balls and effects still refresh
/// during a pause.
/// </summary>
void Update () 
{


//RESPUESTAS 

       if (num4<=4)
    {
        // Example: num1 6, num2 10 and num3 2 give resul 16, suma2 18, suma3 14 and suma4 19, so
        // with num4 in 1..4 the slots read 16, 18, 14, 19.
        text2.text = string.Empty + resul;
        text3.text = string.Empty + suma2;
        text4.text = string.Empty + suma3;
        text5.text = string.Empty + suma4;
    }

   if (num4>4 && num4<=8)
    { 
        text2.text = string.Empty + suma5;
        text3.text = string.Empty + resul;
        text4.text = string.Empty + suma2;
        text5.text = string.Empty + suma3;
    }    

       if (num4>8 && num4<=12)
    { 
        text2.text = string.Empty + suma3;
        text3.text = string.Empty + suma4;
        text4.text = string.Empty + resul;
        text5.text = string.Empty + suma2;
    }    

       if (num4>12 && num4<=16)
    { 
        text2.text = string.Empty + suma2;
        text3.text = string.Empty + suma3;
        text4.text = string.Empty + suma5;
        text5.text = string.Empty + resul;
    } 

//TEXTO PUNTUACION Y RECORD Y TIMER Y ANIMO
    pointext.text = string.Empty + points;
    hipointext.text = string.Empty + hipoint;
    // contime runs every frame and calls OnPause itself when the countdown reaches zero.
    cambiacolor();
    contime();
    animos();
 

 //PARTICULAS

    parti();
    // parti2 reapplies the trick effect every frame, so an effect follows awc as soon as the
    // streak changes.
    parti2();


 }

//SUMA Y RESTA 

public void suma()
{ 
    num1 = Random.Range(4,10);//para la suma
    num2 = Random.Range(1,21);
    num3 = Random.Range(1,3);
    // Random.Range on ints excludes the upper bound, so num4 is 1..16 and each slot gets four
    // values.
    num4 = Random.Range(1,17);
    num5 = Random.Range(4, 6);
    num6 = Random.Range(1, 5);

    // anima is 1..17 (the upper bound of Random.Range on ints is exclusive), one value per trick
    // in play; clip1 gives 17 the apla8 of 15 and 16. A streak of three keeps the anima of its
    // trick, so that parti2 shows that trick's effect.
    if (awc!=3)
    {
    anima = Random.Range(1,18);//para las animaciones
    }


text.text = string.Empty + num1 + " + " + num2;

resul= num1 + num2;
    
    
suma2= resul + num3;


// The smallest resul is 5 (4 + 1), so suma3 is at least 3 and never negative.
suma3= resul - num3;

// suma4 is resul + num3 + 1; in the example above, 16 + 2 + 1 = 19.
suma4= suma2 + 1;
 
// suma5 is resul + 1, or resul + 2 when num3 is 1 puts suma2 at resul + 1; suma4 and suma5 are
// never shown in the same slot set.
suma5= resul + 3 - num3; 

}

/// <summary>
/// Exactly one of the three streak particles is active while awc is 1, 2 or 3, and none is active
/// at 0.
/// </summary>
public void parti()
{

  if (awc==1)
   
   {
       particule.SetActive(true);
   }
   else
   {
       particule.SetActive(false);
   }


    if (awc==2)
    
    {
        particule2.SetActive(true);
    }   
    else
    {
        particule2.SetActive(false);
    }

        if (awc==3)
    
    {
        particule3.SetActive(true);
    } 
    else
    {
        particule3.SetActive(false);
    }
}

//SONIDO GOLPE

public void hitSound()
{
    // num1 is 4..9, so 4-5 choose hit, 6-7 choose hit2 and 8-9 choose hit3.
    if (num1 > 3 && num1 <= 5)

    {

        fuente3.clip = hit;
    }

    if (num1 > 5 && num1 <= 7)

    {

        fuente3.clip = hit2;
    }

    if (num1 > 7 && num1 < 10)

    {

        fuente3.clip = hit3;
    }

}


/// <summary>
/// The hit sound plays only while a streak is running (awc 1..3), so the first round and a round
/// after a miss start silently.
/// </summary>
public void hitPlay()

{

if (awc==1)

{

    hitSound();

    fuente3.Play();

}


if (awc==2)

{

    hitSound();

    fuente3.Play();

}

if (awc==3)

{

    hitSound();

    fuente3.Play();

}


}

//PARTICULAS ESTRELLAS Y MAS

public void parti2()

{



// Effects only show while awc is 3 and are chosen by anima; they are hidden again once awc leaves
// 3, but only for the effect matching the current anima, so play calls this as the streak wraps,
// before suma draws a new anima.
if (anima==13)

   {

       if (awc==3)
   
       {
            partiblue.SetActive(true);

       }
        else
       {
          partiblue.SetActive(false);
       }


   }


   if (anima==14)

   {

       if (awc==3)
   
       {
            partired.SetActive(true);

       }
        else
       {
          partired.SetActive(false);
       }


   }

   // Anima 15 shows both p_X and p_X2; p_X2 is also the effect for anima 7.
   if (anima==15)

   {

       if (awc==3)
   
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


   if (anima==16)

   {

       if (awc==3)
   
       {
            p_electric.SetActive(true);

       }
        else
       {
          p_electric.SetActive(false);
       }


   }


   if (anima==17)

   {

       if (awc==3)
   
       {
            p_rayo.SetActive(true);

       }
        else
       {
          p_rayo.SetActive(false);
       }


   }


   



if (anima==1)

   {

       if (awc==3)
   
       {
            partimag1.SetActive(true);

       }
        else
       {
          partimag1.SetActive(false);
       }


   }



    if (anima==2)

   {

       if (awc==3)
   
       {
            partimag2.SetActive(true);

       }
        else
       {
          partimag2.SetActive(false);
       }


   }


if (anima==3)

   {

       if (awc==3)
   
       {
            partimag6.SetActive(true);

       }
        else
       {
          partimag6.SetActive(false);
       }


   }



if (anima==4)

   {

       if (awc==3)
   
       {
            partimag3.SetActive(true);

       }
        else
       {
          partimag3.SetActive(false);
       }


   }



    if (anima==5)

   {

       if (awc==3)
   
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


       if (anima==6)

   {

       if (awc==3)
   
       {
            partired2.SetActive(true);

       }
        else
       {
          partired2.SetActive(false);
       }


   }


//PARTICULAS RESPUESTAS CORRECTAS EN ACCIONES ESPECIALES


       if (anima==7)

   {

       if (awc==3)
   
       {
            p_X2.SetActive(true);

       }
        else
       {
          p_X2.SetActive(false);
       }


   }





}

public void parar_sonido_domi()

{

    fuente2.Pause();
}

public void contime()

{


// Time.deltaTime scales with Time.timeScale, so the countdown stops while any pause has set it to
// 0.
timef -=Time.deltaTime;

timertext.text =string.Empty+(int)timef;

// The cast truncates toward zero, so this fires once timef drops below 1. timef then stays frozen,
// and OnPause repeats each frame until OnUnPause's Start resets the timer to 9.
if ((int)timef==0)

 
 {

OnPause ();
 }

}


/// <summary>
/// The player's pause menu freezes time and hides the HUD objects; unlike OnPause, it leaves the
/// round and the streak untouched.
/// </summary>
public void OnPause2 ()


    {

    panel.SetActive ( true);

    pause.SetActive (false);

    Time.timeScale =0;

    fuente2.Pause();

    semaforo.SetActive (false);

    second.SetActive (false);

    hipoint2.SetActive (false);

    hipoint3.SetActive (false);


    }



   public void OnUnPause2 ()


    {

    panel.SetActive (false);

    pause.SetActive (true);

    Time.timeScale= 1;

    semaforo.SetActive (true);

    second.SetActive (true);

    hipoint2.SetActive (true);

    hipoint3.SetActive (true);
  
   
    // Music is only resumed if the trick streak is active or a trick has been played since the last
    // wrong answer (contani),
    // matching what OnPause2 paused.
    if (awc==3)

    {

        fuente2.Play();
    }
    
     if (awc==0)

    {



        fuente2.Pause();
    }
    




    if (contani==1)

    {

        fuente2.Play();
    }


    }



/// <summary>
/// Shared end-of-round screen for both a wrong answer and an expired timer; it leaves awc as it is.
/// </summary>
public void OnPause ()


    {

    imagen.SetActive ( true);

    pause.SetActive (false);

    Time.timeScale =0;

    fuente2.Pause();


    }





    public void OnUnPause ()
    {

     imagen.SetActive (false);

    pause.SetActive (false);


    Time.timeScale= 1;

    // Start runs before the checks below because it plays the hit sound when awc is 1..3, and the
    // later branches pause that sound.
    Start();


    if (awc==3)

    {

        fuente2.Play();

        // After awc drops to 0, the awc==0 block below also runs and pauses fuente2 again; only
        // contani==1 then restarts the music.
        awc=awc-3;

        fuente3.Pause();
    }
    
     if (awc==0)

    {



        fuente2.Pause();

        fuente3.Play();

        // Once any answer has been right, the hit sound just started here is paused again straight
        // away.
        if (numon==1)

        {

            fuente3.Pause();

        }
    }
    else

    {

        fuente3.Pause();

    }




    if (contani==1)

    {

        fuente2.Play();
    }


    if (awc==2)

    {

        fuente3.Pause();
    }


    if (awc==1)

    {

        fuente3.Pause();
    }





    }

//CAMBIO DE COLOR BALONES
    public void cambiacolor()


{
    
    // The number of lit balls equals awc, so awc 2 shows balon1 and balon2.
    if (awc==1 || awc==2 || awc==3)
    {

                balon1.SetActive(true);
    }

    else
    {

                balon1.SetActive(false);
    }

     if (awc==2 || awc==3)
    {

                balon2.SetActive(true);
    }

    else
    {

                balon2.SetActive(false);
    }

     if (awc==3)
    {

                balon3.SetActive(true);
    }

    else
    {

                balon3.SetActive(false);
    }

     if (awc==0)
    {

                balon1.SetActive(false);
                balon2.SetActive(false);
                balon3.SetActive(false);
    }



}

//BOTONES CON PUNTUACION Y ESTADO DE PANTALLA
    public void touchbuton()

{

// A right answer here requires num4 1..4, the range for which Update puts resul in text2.
if (num4<=4)
{
    awc++;
    // play must follow awc++ so that it sees 3 on the third hit. Start comes after play, so suma
    // keeps anima while awc is 3 and the trick's effect stays on.
    play(cr7);

    points = points+50;

    highscore();

    Start();

    numon=1;
    
}

else
{
    // Any wrong slot ends the streak, the score and the trick's music and freezes the game until
    // OnUnPause.
    awc=0;//RESPUESTA INCORRECTA CONVIERTE A 0 EL CONTADOR

    points=0;

    contani=0;

    OnPause();

}
}


public void touchbuton2()

{


    // A right answer here requires num4 5..8, where resul is in text3; otherwise the steps are the
    // same as in touchbuton.
    if (num4>4 && num4<=8)

    {

awc++;


     play(cr7);

    points = points+50;

    highscore();

    Start();

    numon=1;



 }

    else

    {

        awc=0;//RESPUESTA INCORRECTA CONVIERTE A 0 EL CONTADOR

        points=0;

        contani=0;

OnPause();

    }


}



    public void touchbuton3()

{

 // A right answer here requires num4 9..12, where resul is in text4.
 if (num4>8  && num4<=12 )

  {

      awc++;

play(cr7);

    points = points+50;

    highscore();

    Start();

    numon=1;


 }


 else

 {

     awc=0;//RESPUESTA INCORRECTA CONVIERTE A 0 EL CONTADOR

     points=0;

     contani=0;
OnPause();

 }

}


    public void touchbuton4()

{

    // A right answer here requires num4 13..16, where resul is in text5.
    if (num4>12 && num4<=16)

    {

awc++;

play(cr7);

    points = points+50;

    highscore();

    Start();

    numon=1;


 }


 else

 {

     awc=0;//RESPUESTA INCORRECTA CONVIERTE A 0 EL CONTADOR

     points=0;

     contani=0;

OnPause();

 }

}


//OPERADOR DE PLAY

 public void play(Animator cr7)


{


// Each anima value 1..17 maps to one animator state, restarted from time 0 on every layer,
// together with the applause clip and the music.
if (awc==3 && anima == 1)

{

    cr7.Play("Alpecho", -1, 0f);
    fuente.Play ();
    fuente2.Play ();
    contani =1;

}
if (awc==3 && anima == 2)

{

    cr7.Play("Balance", -1, 0f);
    fuente.Play ();
    fuente2.Play ();
    contani =1;

}
if (awc==3 && anima == 3)

{

    cr7.Play("Botederecho", -1, 0f);
    fuente.Play ();
    fuente2.Play ();
    contani =1;

}
if (awc==3 && anima == 4)

{

    cr7.Play("Doblemundo", -1, 0f);
    fuente.Play ();
    fuente2.Play ();
    contani =1;

}
if (awc==3 && anima == 5)

{

    cr7.Play("Xtremoderecho", -1, 0f);
    fuente.Play ();
    fuente2.Play ();
    contani =1;

}
if (awc==3 && anima == 6)

{

    cr7.Play("Levantaderecho", -1, 0f);
    fuente.Play ();
    fuente2.Play ();
    contani =1;

}
if (awc==3 && anima == 7)

{

    cr7.Play("Entrepierna", -1, 0f);
    fuente.Play ();
    fuente2.Play ();
    contani =1;

}
if (awc==3 && anima == 8)

{

    cr7.Play("Zigzag", -1, 0f);
    fuente.Play ();
    fuente2.Play ();
    contani =1;

}
if (awc==3 && anima == 9)

{

    cr7.Play("Xtremoizqui", -1, 0f);
    fuente.Play ();
    fuente2.Play ();
    contani =1;

}
if (awc==3 && anima == 10)

{

    cr7.Play("Latigo", -1, 0f);
    fuente.Play ();
    fuente2.Play ();
    contani =1;

}
if (awc==3 && anima == 11)

{

    cr7.Play("Botevuelta", -1, 0f);
    fuente.Play ();
    fuente2.Play ();
    contani =1;

}
if (awc==3 && anima == 12)

{

    cr7.Play("Alacabeza", -1, 0f);
    fuente.Play ();
    fuente2.Play ();
    contani =1;

}

if (awc==3 && anima == 13)

{

    cr7.Play("Golpemedio", -1, 0f);
    fuente.Play ();
    fuente2.Play ();
    contani =1;

}
if (awc==3 && anima == 14)

{

    cr7.Play("Hombro", -1, 0f);
    fuente.Play ();
    fuente2.Play ();
    contani =1;

}
if (awc==3 && anima == 15)

{

    cr7.Play("Jorobiña", -1, 0f);
    fuente.Play ();
    fuente2.Play ();
    contani =1;

}
if (awc==3 && anima == 16)

{

    cr7.Play("Oreja", -1, 0f);
    fuente.Play ();
    fuente2.Play ();
    contani =1;

}
if (awc==3 && anima == 17)

{

    cr7.Play("Vueltamundo", -1, 0f);
    fuente.Play ();
    fuente2.Play ();
    contani =1;

}



// A fourth correct answer in a row wraps the streak back to 1, so awc stays within 0..3 and the
// trick fires again on the next third hit; the trick checks above run before this wrap, while awc
// is still 3. parti2 then switches the trick's effect off.
if (awc==4)

{

    awc=awc-3;

    parti2();

}






} 
 
//CONTADOR DE RECORD
 public void highscore ()


 {

// highscore runs right after points rises by 50, so points is at least 50 here.
if (points==0)

 {

     hipoint = hipoint + 50;

 }


// Both values move in steps of 50, so hipoint rises only as points passes it. For example, points
// 150 and hipoint 100 give a new hipoint of 150.
if (points>hipoint)

    {

        hipoint = hipoint + 50;

    }

    else

    {

        hipoint = hipoint;

    }

 }

//ANIMO
 public void animos ()


 {


// num6, drawn again in each suma, picks the encouragement message.
if (num6 ==1)

 {

     animotext.text = "NO TE DETENGAS";

 }

 if (num6 ==2)

 {

     animotext.text = "INTENTALO UNA VEZ MAS";

 }

 if (num6 ==3)

 {

     animotext.text = "ALCANZA TU OBJETIVO";

 }
 
  if (num6 ==4)

 {

     animotext.text = "¡ DALE DALE !";

 }
  
  if (num6 ==5)

 {

     animotext.text = "NO TE CONFORMES";

 }
  if (num6 ==6)

 {

     animotext.text = "VAMOS ...";

 }
  if (num6 ==7)

 {

     animotext.text = "SIGUE ADELANTE";

 }
  if (num6 ==8)

 {

     animotext.text = "GANA LA COPA";

 }
  if (num6 ==9)

 {

     animotext.text = "DO NOT STOP";

 }
  
  if (num6 ==10)

 {

     animotext.text = "TRY IT ONE MORE TIME";

 }
  
  if (num6 ==11)

 {

     animotext.text = "REACH YOUR GOAL";

 }
  
  if (num6 ==12)

 {

     animotext.text = "¡ GO AHEAD !";

 }
  
  if (num6 ==13)

 {

     animotext.text = "DO NOT CONFORM";

 }

  if (num6 ==14)

 {

     animotext.text = "COME ON ...";

 }
 
  if (num6 ==15)

 {

     animotext.text = "KEEP GOING";

 }

  if (num6 ==16)

 {

     animotext.text = "WIN THE CUP";

 }
 

 

 }

	}	
