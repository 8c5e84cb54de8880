/*
 * Runs a timed multiplication quiz. Each question shows the product of two random factors and four
 * candidate answers, and the right answer sits in a slot chosen at random. Start sets up a round
 * and multi draws the numbers. Update redraws the texts and effects every frame, and the four
 * touchbuton handlers judge a tap against the slot number num4. A right tap grows the streak awc,
 * adds 50 points and starts a new round, and the third in a row plays a trick animation with
 * cheering. A wrong tap, or the countdown reaching zero, freezes time behind imagen.
 */
using UnityEngine;
using UnityEngine.UI;

public class GAME8 : MonoBehaviour
{   int num1, num2,num3,num5,resul,suma2,suma3,suma4,suma5,num6,numon,num4,awc,points,hipoint,anima,contani;
    /// <summary>
    /// Start sets this to 9 before the first frame and again each round, so this initial value is
    /// never counted down.
    /// </summary>
    float timef = 6f;
    /// <summary>
    /// balon1 to balon3 show the streak and particule to particule3 its level; the remaining effect
    /// objects belong to single tricks and are switched by parti2.
    /// </summary>
    public GameObject balon1, balon2,balon3,particule,particule2,particule3,partiblue,partired,p_electric,p_rayo,p_X,p_X2,partimag1,partimag2,partimag3,partimag4,partimag5,partimag6,partired2,p_electric2,p_rayo2,semaforo,second,hipoint2,hipoint3;
    public AudioSource fuente3,fuente2,fuente;
    public AudioClip hit,hit2,hit3,domi,apla1,apla2,apla3,apla4,apla5,apla6,apla7,apla8;
    /// <summary>
    /// text shows the question, text2 to text5 are the four answer slots, and timertext shows the
    /// whole seconds left.
    /// </summary>
    [SerializeField]
    Text text,text2,text3,text4,text5,pointext,hipointext,animotext,timertext;
    public Animator cr7;
    public GameObject imagen,pause,panel;
    
    
    
    
    // Start is called before the first frame update
    void Start()
    {  
      
      // The public cr7 is replaced by the Animator on this same object, and this repeats whenever
      // touchbuton or OnUnPause calls Start again.
      cr7=GetComponent<Animator>();
       fuente2.clip=domi;
       imagen.SetActive(false);
       pause.SetActive(true);
      timef=9f;
      balon1.SetActive(false);
      balon2.SetActive(false);
      balon3.SetActive(false);
        // multi must run before clip1 and hitPlay, since clip1 reads the anima it draws and
        // hitSound reads its num1.
        multi();
       clip1();
       hitPlay();
    }

   /// <summary>
   /// Maps anima to a cheer clip in pairs: 1-2 apla1 up to 15-16 apla8, and 17 apla8 too.
   /// </summary>
   void clip1()
    {
       if(anima>0 && anima<3)
       {
           fuente.clip=apla1;
       }
        if(anima>2 && anima<5)
       {
           fuente.clip=apla2;
       }
        if(anima>4 && anima<7)
       {
           fuente.clip=apla3;
       }
        if(anima>6 && anima<9)
       {
           fuente.clip=apla4;
       }
        if(anima>8 && anima<11)
       {
           fuente.clip=apla5;
       }
        if(anima>10 && anima<13)
       {
           fuente.clip=apla6;
       }
        if(anima>12 && anima<15)
       {
           fuente.clip=apla7;
       }
        if(anima>14 && anima<18)
       {
           fuente.clip=apla8;
       }
    }




    // Update is called once per frame
    void Update()
    {
       // num4 decides which text holds resul: 1-4 text2, 5-8 text3, 9-12 text4, 13-16 text5, the
       // same ranges the four touchbuton handlers accept. Example: num4 7 puts resul in text3, so
       // only touchbuton2 scores.
       if(num4<=4)
        {
            
            text2.text = string.Empty + resul;
            text3.text = string.Empty + suma2;
            text4.text = string.Empty + suma3;
            text5.text= string.Empty + suma4;
        }
        if(num4>4&&num4<=8)
        {
            text3.text = string.Empty + resul;
            text4.text = string.Empty + suma2;
            text5.text = string.Empty + suma3;
            text2.text = string.Empty + suma5;
        }
        if(num4>8&&num4<=12)
        {
            text5.text = string.Empty + suma2;
            text2.text = string.Empty + suma3;
            text3.text = string.Empty + suma4;
            text4.text= string.Empty + resul;
        }
        if(num4>12&&num4<=16)
        {
            text4.text = string.Empty + suma5;
            text5.text = string.Empty + resul;
            text2.text = string.Empty + suma2;
            text3.text= string.Empty + suma3;
        }
        pointext.text= string.Empty + points;
        hipointext.text=string.Empty + hipoint;
        // Update still runs while timeScale is 0, so the balls and effects follow awc and anima
        // even on the pause screens.
        cambiacolor();
        contime();
        animos();
        parti();
        parti2();
    }
    public void multi()
    {
                  
        // Unity's integer Random.Range excludes its maximum, so num1 is 4 to 6 (the three cases in
        // hitSound), num2 1 to 10, num3 1 or 2, num4 and num6 1 to 16, and anima 1 to 17.
        num1=Random.Range(4,7);
        num2=Random.Range(1,11);
        num3=Random.Range(1,3);
        num4=Random.Range(1,17);
        num5=Random.Range(4,6);
        num6=Random.Range(1,17);
        // A streak of three keeps the anima of its trick, so that parti2 shows that trick's effect.
        if(awc!=3){
         anima=Random.Range(1,18);
        }
         
        text.text = string.Empty + num1 + "  *  " + num2;
        // Distractors are derived from the product. Example: 5*7 gives resul 35, num3 2, suma2 37,
        // suma3 33, suma4 38, suma5 36. With num3 1, suma5 is resul + 2, clear of suma2; suma4 and
        // suma5 never show together.
        resul=num1*num2;
        suma2=resul+num3;
        suma3=resul-num3;
        suma4=suma2+1;
        suma5=resul+3-num3;
        
    }
    public void parti()
    {
     // Exactly one of the three particle objects is on for a streak of 1 to 3, and none is on for
     // 0.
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

    /// <summary>
    /// Picks the hit clip by the first factor; after multi, num1 is 4, 5 or 6, so one branch always
    /// applies.
    /// </summary>
    public void hitSound()
    {
       if(num1==4)
       {
           fuente3.clip=hit;
       }
       if(num1==5)
       {
           fuente3.clip=hit2;
       }
       if(num1==6)
       {
           fuente3.clip=hit3;
       }
    }

    /// <summary>
    /// Runs from Start after multi, so it sounds for each new round reached with a streak of 1 to 3
    /// and stays silent at 0.
    /// </summary>
    public void hitPlay()
    {
        if(awc==1)
        {
            hitSound();
            fuente3.Play();
        }
         if(awc==2)
        {
            hitSound();
            fuente3.Play();
        }
         if(awc==3)
        {
            hitSound();
            fuente3.Play();
        }
    }

    /// <summary>
    /// Only the current anima's effect is switched, on while awc is 3 and off otherwise; anima 1 to
    /// 5 have none. Other tricks' objects keep their state, which is why play calls this before
    /// anima is redrawn. p_X2 serves both 8 and 17.
    /// </summary>
    public void parti2()
    {
        if (anima==6)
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
      if (anima==7)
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
      if (anima==8)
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
      if (anima==9)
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
      if (anima==10)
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
      if (anima==11)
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
        if (anima==12)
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
        if (anima==13)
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
        if (anima==14)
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
        if (anima==15)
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
        if (anima==16)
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
        if (anima==17)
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

      // fuente2 is loaded with domi in Start, so this pauses that clip until a later Play resumes
      // it.
      fuente2.Pause();

  }

  public void contime()
  {
      // Time.deltaTime is 0 while timeScale is 0, so the countdown halts on both pause screens.
      timef -= Time.deltaTime;
      timertext.text=string.Empty+(int) timef;
      // The cast truncates toward zero, so this fires once timef drops below 1, for example at
      // 0.97. OnPause then freezes time, and timef stays there until Start sets 9.
      if ((int) timef==0)
    {
     OnPause();
    }
           
    
  }

  /// <summary>
  /// Pause menu: shows panel, freezes time, pauses domi and hides the pause button, semaforo,
  /// second, hipoint2 and hipoint3; OnUnPause2 undoes each step.
  /// </summary>
  public void OnPause2()
    {
        panel.SetActive(true);
       pause.SetActive(false);
       Time.timeScale=0f;
       fuente2.Pause();
       semaforo.SetActive(false);
       second.SetActive(false);
       hipoint2.SetActive(false);
       hipoint3.SetActive(false);
    }

     public void OnUnPause2()
    {
       panel.SetActive(false);
       pause.SetActive(true);
       Time.timeScale=1f;
       semaforo.SetActive(true);
       second.SetActive(true);
       hipoint2.SetActive(true);
       hipoint3.SetActive(true);
       // domi resumes with a streak of 3 or once a trick has played. The contani check runs after
       // the awc 0 pause, so contani 1 wins.
       if(awc==3)
       {
           fuente2.Play();
       }
       if(awc==0)
       {
           fuente2.Pause();
       }
       if(contani==1)
       {
           fuente2.Play();
       }
    }   
  /// <summary>
  /// Freezes the round behind imagen; nothing is reset until OnUnPause calls Start.
  /// </summary>
  public void OnPause()
    {
        imagen.SetActive(true);
       pause.SetActive(false);
       Time.timeScale=0f;
       fuente2.Pause();
    }
     public void OnUnPause()
    {
       imagen.SetActive(false);
       pause.SetActive(false);
       Time.timeScale=1f;
       // Start runs after the line above, so it shows the pause button again and draws a new
       // question with nine fresh seconds.
       Start();
       
       // A timeout leaves awc as it was, so a streak of 3 can arrive here. It is dropped to 0, and
       // the awc 0 branch below then runs as well.
       if(awc==3)
       {
           fuente2.Play();
           awc=awc-3;
           fuente3.Pause();
           
       }
       if(awc==0)
       {
           fuente2.Pause();
           fuente3.Play();
           // numon is set to 1 on the first right answer and never cleared here, so from then on
           // the hit source is paused again.
           if(numon==1)
           {
            fuente3.Pause();
           }
       }
       else{

           fuente3.Pause();
       }
       // contani is cleared only by a wrong tap, so after a timeout that follows a trick, domi
       // plays again here.
       if(contani==1)
       {
             fuente2.Play();
       }

       if(awc==2)
       {
           fuente3.Pause();
       }
       if(awc==1)
       {
        fuente3.Pause();
       }
    }

  public void cambiacolor()
  {
     // The balls count the streak: awc 1 shows balon1, 2 adds balon2, and 3 adds balon3.
     if(awc==1 || awc==2 || awc==3)
     {
     balon1.SetActive(true);
     }
     else
     {
     balon1.SetActive(false);
      }

      
       if(awc==2 || awc==3)
     {
     balon2.SetActive(true);
     }
     else
     {
     balon2.SetActive(false);
      }

       if(awc==3)
     {
     balon3.SetActive(true);
     }
     else
     {
     balon3.SetActive(false);
      }

   if(awc==0)
     {
     balon1.SetActive(false);
     balon2.SetActive(false);
     balon3.SetActive(false);
      }

  }
  /// <summary>
  /// Scores only for num4 1 to 4, the range where Update puts resul in text2. awc rises before
  /// play, so the third right answer triggers the trick. highscore sees the new points, and Start
  /// redraws last, keeping anima while awc is 3.
  /// </summary>
  public void touchbuton()
  {
    if(num4<=4){
     awc++;
     play(cr7); 
     points=points+50;
     highscore();
     Start();
     numon=1;
    }
    else{
     // A wrong tap clears the streak, points and contani but keeps hipoint, then shows imagen
     // through OnPause.
     awc=0;
     points=0;
     contani=0;
     OnPause();
    }
  }

   /// <summary>
   /// Same as touchbuton for num4 5 to 8, the text3 slot.
   /// </summary>
   public void touchbuton2()
  {
    if(num4>4 && num4<=8){
     awc++;
     play(cr7); 
     points=points+50;
     highscore();
     Start();
     numon=1;
    }
    else{
     awc=0;
     points=0;
     contani=0;
     OnPause();
    }
  }

   /// <summary>
   /// Same as touchbuton for num4 9 to 12, the text4 slot.
   /// </summary>
   public void touchbuton3()
  {
    if(num4>8 && num4<=12){
     awc++;
     play(cr7);
      
     points=points+50;
     highscore();
     Start();
     numon=1;
    }
    else{
     awc=0;
     points=0;
     contani=0;
     OnPause();
    }
  }

   /// <summary>
   /// Same as touchbuton for num4 13 to 16, the text5 slot.
   /// </summary>
   public void touchbuton4()
  {
    if(num4>12 && num4<=16){
     awc++;
     play(cr7); 
     
     points=points+50;
     highscore();
     Start();
     numon=1;
    }
    else{
     awc=0;
     points=0;
     contani=0;
     OnPause();
    }
  }


  /// <summary>
  /// The parameter hides the field, and callers pass cr7. With awc 3, the state named for anima
  /// restarts from normalized time 0, fuente plays the cheer clip picked by clip1, and fuente2
  /// plays domi.
  /// </summary>
  public void play(Animator cr7)
  {
    if(awc==3 && anima==1)
    {   cr7.Play("Alpecho",-1,0f);
        fuente.Play();
        fuente2.Play();
        contani=1;
    }
    if(awc==3 && anima==2)
    {   cr7.Play("Balance",-1,0f);
        fuente.Play();
        fuente2.Play();
         contani=1;
    }
    if(awc==3 && anima==3)
    {   cr7.Play("Botederecho",-1,0f);
        fuente.Play();
        fuente2.Play();
        contani=1;
    }
    if(awc==3 && anima==4)
    {   cr7.Play("Doblemundo",-1,0f);
        fuente.Play();
        fuente2.Play();
         contani=1;
    }
    if(awc==3 && anima==5)
    {   cr7.Play("Xtremoderecho",-1,0f);
        fuente.Play();
        fuente2.Play();
        contani=1;
    }
    if(awc==3 && anima==6){
        cr7.Play("Levantaderecho",-1,0f);
        fuente.Play();
        fuente2.Play();
        contani=1;
    }
    if(awc==3 && anima==7)
    {   cr7.Play("Entrepierna",-1,0f);
        fuente.Play();
        fuente2.Play();
         contani=1;
    }
    if(awc==3 && anima==8)
    {
        cr7.Play("Zigzag",-1,0f);
        fuente.Play();
        fuente2.Play();
        contani=1;
    }
    if(awc==3 && anima==9)
    {
         cr7.Play("Xtremoizqui",-1,0f);
        fuente.Play();
        fuente2.Play();
        contani=1;
    }
    if(awc==3 && anima==10)
    {
        cr7.Play("Latigo",-1,0f);
        fuente.Play();
        fuente2.Play();
        contani=1;
    }
    if(awc==3 && anima==11)
    {
        cr7.Play("Botevuelta",-1,0f);
        fuente.Play();
        fuente2.Play();
        contani=1;
    }
    if(awc==3 && anima==12)
    {
        cr7.Play("Alacabeza",-1,0f);
        fuente.Play();
        fuente2.Play();
        contani=1;
    }
    if(awc==3 && anima==13)
    {
        cr7.Play("Golpemedio",-1,0f);
        fuente.Play();
        fuente2.Play();
        contani=1;
    }
    if(awc==3 && anima==14)
    {
        cr7.Play("Hombro",-1,0f);
        fuente.Play();
        fuente2.Play();
        contani=1;
    }
    if(awc==3 && anima==15)
    {
        cr7.Play("Jorobiña",-1,0f);
        fuente.Play();
        fuente2.Play();
        contani=1;
    }
    if(awc==3 && anima==16)
    {
        cr7.Play("Oreja",-1,0f);
        fuente.Play();
        fuente2.Play();
        contani=1;
    }
    if(awc==3 && anima==17)
    {
        cr7.Play("Vueltamundo",-1,0f);
        fuente.Play();
        fuente2.Play();
        contani=1;
    }
    // A fourth right answer starts a new streak at 1. parti2 runs here while anima still holds the
    // trick, turning its effect off before Start draws a new anima.
    if(awc==4){
        awc=awc-3;
        parti2();
    }
  }


  /// <summary>
  /// Runs after points grows by 50, so hipoint climbs in steps of 50 while points is ahead.
  /// Example: hipoint 100 and points 150 give hipoint 150; with points 100 it stays 100.
  /// </summary>
  public void highscore()
  {
    if(points==0)
    {
        hipoint=hipoint+50;
    }
      
      if(points>hipoint)
       {
           hipoint=hipoint+50;
       }else
       {
           hipoint=hipoint;
       }
  }
  public void animos()
  {
      // num6 is drawn 1 to 16 in multi, so every value has a message and the text changes with
      // each new question.
      if(num6==1){
          animotext.text="NO TE DETENGAS";
      }
       if(num6==2){
          animotext.text="INTENTALO UNA VEZ MAS";
      }
       if(num6==3){
          animotext.text="ALCANZA TU OBJETIVO";
      }
       if(num6==4){
          animotext.text="¡ DALE DALE !";
      }
       if(num6==5){
          animotext.text="NO TE CONFORMES";
      }
      if(num6==6){
          animotext.text="VAMOS ...";
      }
       if(num6==7){
          animotext.text="SIGUE ADELANTE";
      }
       if(num6==8){
          animotext.text="GANA LA COPA";
      }
      if(num6==9){
          animotext.text="DO NOT STOP";
      }
      if(num6==10){
          animotext.text="TRY IT ONE MORE TIME";
      }
       if(num6==11){
          animotext.text="REACH YOUR GOAL";
      }
       if(num6==12){
          animotext.text="¡ GO AHEAD !";
      }
       if(num6==13){
          animotext.text="DO NOT CONFORM";
      }
      if(num6==14){
          animotext.text="COME ON ...";
      }
       if(num6==15){
          animotext.text="KEEP GOING";
      }
       if(num6==16){
          animotext.text="WIN THE CUP";
      }
  }

}
