using System;
using UnityEngine;
using UnityEngine.UI;

									/// <summary>
									/// Este código es un poco complicado, voy a ir explicando poco a poco.
									/// </summary>

public class GAME4 : MonoBehaviour 
{
    /* Se inicializan las variables */
    int num1, num2,num3,num5,resul, suma2,suma3,suma4,suma5,num6, numon,num4,awc,points,hipoint,anima,contani;
    public GameObject balon1,balon2,balon3;
    public AudioSource fuente3;
    public AudioClip hit,hit2,hit3;
    public GameObject particule,particule2,particule3,partiblue,partired,p_electric,p_rayo,p_X,p_X2,partimag1,partimag2, partimag3, partimag4,partimag5,partimag6,partired2,p_electric2,p_rayo2;
    public AudioSource fuente2;
    public AudioClip domi;
    public AudioSource fuente;
    
    public AudioClip apla1,apla2,apla3,apla4,apla5,apla6,apla7,apla8;
    public GameObject semaforo,second,hipoint2,hipoint3;
    float timef=6f;
    
    /* Los texto de la canvas se establecen */
    [SerializeField]
    private Text text,text2,text3,text4,text5,pointext,hipointext,animotext,timertext;
    
    /* Este Animator es para la animacion de Cristiano en el juego */
    public Animator cr7;
    /* Este GameObject es el que da el Start de la imagen */
    public GameObject imagen,pause,panel;
    
    
    // Use this for initialization
    void Start () 
    {
        // This replaces whatever Animator was set in the Inspector with the one on this same
        // GameObject.
        cr7=GetComponent<Animator>(); //Se hace una comunicación por script entre Animator y la scena.
        fuente2.clip=domi;
        imagen.SetActive(false);
        pause.SetActive(true);
        // Every call to Start gives 11 seconds again, so each new question restarts the countdown.
        // The display begins at 10 because of the cast.
        timef=11f;
        balon1.SetActive(false);
        balon2.SetActive(false);
        balon3.SetActive(false);
        resta();
        
        // The applause clip is chosen here for the anima value just drawn, before play can call
        // fuente.Play on a third hit.
        clip1();
        // This runs after resta, so the hit sound follows the new num1 and not the one from the
        // question just answered.
        hitPlay();
    }
    /* Es una función de tipo clip con los diferentes sonidos que usa el juego */
    
    void clip1(){
        if(anima>0 && anima<3){
            fuente.clip=apla1;
        }
        if(anima>2 && anima<5){
            fuente.clip=apla2;
        }
        if(anima>4 && anima<7){
            fuente.clip=apla3;
        }
        if(anima>6 && anima<9){
            fuente.clip=apla4;
        }
        if(anima>8 && anima<11){
            fuente.clip=apla5;
        }
        if(anima>10 && anima<13){
            fuente.clip=apla6;
        }
        if(anima>12 && anima<15){
            fuente.clip=apla7;
        }
        if(anima>14 && anima<18){
            fuente.clip=apla8;
        }
    }
    

    // Update is called once per frame
    void Update () 
    {
        /*Según el número de pelota entran en picohand los 4 textos */
        if (num4 <= 4)
        {
            // The texts are rewritten every frame from fields that change only in resta, so the
            // board always shows the current question.
            text2.text = string.Empty+resul;
            text3.text = string.Empty+suma2;
            text4.text = string.Empty+suma3;
            text5.text = string.Empty+suma4;
        }
        if (num4>4 && num4 <= 8)
        {
            text2.text = string.Empty+suma5;
            text3.text = string.Empty+resul;
            text4.text = string.Empty+suma2;
            text5.text = string.Empty+suma3;
        }
        if (num4>8 && num4 <= 12)
        {
            text2.text = string.Empty+suma3;
            text3.text = string.Empty+suma4;
            text4.text = string.Empty+resul;
            text5.text = string.Empty+suma2;
        }
        if (num4 > 12 && num4 <= 16)
        {
            text2.text = string.Empty+suma2;
            text3.text = string.Empty+suma3;
            text4.text = string.Empty+suma5;
            text5.text = string.Empty+resul;
        }
        /* Con pointext se imprimen los puntos del número del texto que se inicializa */
        pointext.text = string.Empty+points;      
        hipointext.text = string.Empty+hipoint;
        /* Se llama a la función cambiacolor para que cada vez que se hagan correctamente todas las pelotas se cambie de color.*/
        cambiacolor();
        contime();
        animos();
        parti();
        parti2();
    }
    /*Esta es la función posta, cada vez que se llamen estan variables cambien los números y las operaciones */
    public void resta()
    {
        /* A las variable se le asignan los números aleatorios */
        num1 = UnityEngine.Random.Range(1, 10);
        num2 = UnityEngine.Random.Range(1, 10);
        // num3 is only 1 or 2, which keeps suma2 and suma3 one or two away from the result.
        num3 = UnityEngine.Random.Range(1, 3);
        // Random.Range with ints excludes the upper bound, so num4 is 1 to 16. Its four bands of
        // four decide which of the four buttons holds the right answer, and Update and the
        // touchbuton methods must use the same bands.
        num4 = UnityEngine.Random.Range(1, 17);
        num5 = UnityEngine.Random.Range(4, 6);
        num6= UnityEngine.Random.Range(1,5);
        // anima is 1 to 17, one value per celebration in play; clip1 gives 17 the apla8 of 15 and
        // 16. A streak of three keeps the anima of its celebration, so that parti2 shows its effect.
        if(awc!=3){
            anima= UnityEngine.Random.Range(1,18);
        }
        /* Segun cuál sea mayor, resul será el que se empieza a restar */
        if (num1 >= num2)
        { text.text = string.Empty + num1+"  -  "+num2; resul = num1 - num2; }
        if (num2 > num1)
        { text.text =  string.Empty + num2+"  -  "+num1; resul = num2 - num1; }
            /* Se hacen operaciones de suma y resta con esas variables aleatorias que luego usaremos y poco a poco se explicarán */
            suma2 = resul + num3;
        suma3 = resul - num3;
        suma4 = suma2 + 1;
        // With num3 1, suma5 is resul + 2, clear of suma2; suma4 and suma5 never show together.
        suma5 = resul + 3 - num3;
    }
    /* Esta función es de las partículas, si aciertas todas, entra la partícula */
    public void parti()
    {
        // At most one of the three effects is on, matching awc 1, 2 or 3.
        if (awc ==1)
        { particule.SetActive(true);}
        else
        { particule.SetActive(false); }

        if (awc == 2)
        { particule2.SetActive(true); }
        else
        { particule2.SetActive(false); }

        if (awc == 3)
        { particule3.SetActive(true); }
        else
        { particule3.SetActive(false); }
    }
    /* Función que asigna los clips para el sonido de los balones */
    public void hitSound()
    {
        // num1 is 1 to 9, so the three bands cover every value and one hit clip is always set.
        if(num1>0 && num1<=3){
            fuente3.clip=hit;
        }
        if(num1>3 &&num1<=6){
            fuente3.clip=hit2;
        }
        if(num1>6 && num1<10){
            fuente3.clip=hit3;
        }
        }
    /* Función que llama a la función de hitsound para que reproduzca el sonido del balon */
    public void hitPlay()
    {
        // Nothing plays when awc is 0, so a fresh game starts without a hit sound.
        if(awc==1){
            hitSound();
            fuente3.Play();
        }
        if(awc==2){
            hitSound();
            fuente3.Play();
        }
        if(awc==3){
            hitSound();
            fuente3.Play();
        }
        }
    /* Función de partículas, según la animación, al acertar tres balones entran partículas*/
    public void parti2()
    {
        // Each effect is switched only while anima matches it, so play calls this again as the
        // streak wraps, to switch the celebration's effect off before resta draws a new anima.
        if(anima==2){
        if (awc == 3)
        { partiblue.SetActive(true); }
        else
        { partiblue.SetActive(false); }
        }
        if(anima==3){
        if (awc == 3)
        { partired.SetActive(true); }
        else
        { partired.SetActive(false); }
        }
        if(anima==4){
        if (awc == 3)
        { p_X.SetActive(true); p_X2.SetActive(true);
        }
        else
        { p_X.SetActive(false); p_X2.SetActive(false);
        }
        }
        if(anima==5){
        if (awc == 3)
        { p_electric.SetActive(true); }
        else
        { p_electric.SetActive(false); }
        }
        if(anima==6){
        if (awc == 3)
        { p_rayo.SetActive(true); }
        else
        { p_rayo.SetActive(false); }
        }
        if(anima==7){
        if (awc == 3)
        { partimag1.SetActive(true); }
        else
        { partimag1.SetActive(false); }
        }
        if(anima==8){
        if (awc == 3)
        { partimag2.SetActive(true); }
        else
        { partimag2.SetActive(false); }
        }
        if(anima==9){
        if (awc == 3)
        { partimag3.SetActive(true); }
        else
        { partimag3.SetActive(false); }
        }
        if(anima==10){
        if (awc == 3)
        { partimag6.SetActive(true);
        }
        else
        { partimag6.SetActive(false);
        }
        }
        if(anima==11){
        if (awc == 3)
        { partimag4.SetActive(true); partimag5.SetActive(true); 
        }
        else
        { partimag4.SetActive(false);partimag5.SetActive(false);
        }
        }
        if(anima==12){
        if (awc == 3)
        { partired2.SetActive(true); }
        else
        { partired2.SetActive(false); 
        }
        }
        if(anima==13){
        if (awc == 3)
        { p_X2.SetActive(true); }
        else
        {  p_X2.SetActive(false); 
        }
        }
        
    }
    /*Se para el sonido del domi */
    public void parar_sonido_domi(){
        // This only pauses the music, so a later Play resumes it where it stopped.
        fuente2.Pause();
    }
    /* Se establece un tiempo por el temporizador para que al acabarse el tiempo, el juego se pause */
    public void contime(){
        timef-=Time.deltaTime;
        timertext.text = string.Empty+(int)timef;
        
        // The cast cuts off the fraction, so the pause fires once timef drops below 1 while the
        // display already reads 0. OnPause sets timeScale to 0, which makes deltaTime 0 and
        // freezes the timer there.
        if ((int)timef==0){
        OnPause ();
        }
    }
    /* La función OnPause2 es una excepción, ya que lo que hace una pequeña pausa al  temporizador*/
    public void OnPause2(){
        panel.SetActive (true);
        pause.SetActive(false);
        // With timeScale at 0, contime stops counting down until OnUnPause2 sets it back to 1.
        Time.timeScale = 0;
        // This pause keeps awc and points, unlike a wrong answer, and OnUnPause2 does not call
        // Start.
        fuente2.Pause();
        semaforo.SetActive(false);
        second.SetActive(false);
        hipoint2.SetActive(false);
        hipoint3.SetActive(false);
    }
    
    /*En la función OnunPause2 se para la pausa de OnPause2*/
    public void OnUnPause2(){
        panel.SetActive (false);
        pause.SetActive(true);
        Time.timeScale = 1;
        semaforo.SetActive(true);
        second.SetActive(true);
        hipoint2.SetActive(true);
        hipoint3.SetActive(true);
        // The music resumes only during a celebrated streak or after an animation has played since
        // the last wrong answer, which sets contani back to 0.
        if (awc==3)
        {fuente2.Play();}
        if(awc==0){
            fuente2.Pause();
        }
        if(contani==1){
            fuente2.Play();
        }
        
    }
    /* Onpause es el botón de pausa, cuando se asigna pausa, entra en juego la imagen del patadas , se asigna pausa, se para el tiempo y se para el domi*/
    public void OnPause () 
    {
        imagen.SetActive(true);
        pause.SetActive(false);
        Time.timeScale = 0;
        fuente2.Pause();
    }
    /*	 El unpause para la pausa de el onpause y vuelve a dar valores al juego*/
    public void OnUnPause () 
    {
        imagen.SetActive(false);
        pause.SetActive(false);
        Time.timeScale = 1;
        // Start draws a new question and resets the timer and the balls before the checks below
        // read awc.
        Start();
        /* Si el awc es 3 que es el número en el que tienes que darle a los balones, el domi torna a sonar y el awc se queda con 0 esperando a los siguientes balones */
        if (awc==3)
        {
            fuente2.Play();
            // After a celebrated streak the counter goes back to 0, so the next hit starts a new
            // streak.
            awc=awc-3;
            fuente3.Pause();
            
        }
        if(awc==0){
            fuente2.Pause();
            /* El numon es para que cada vez que se den número diferentes, no salgan las pelotas porque si no, siempre darías a la pelota mala.*/
            fuente3.Play();
            // numon is 1 once any right answer has been given, and then the hit sound started just
            // above is stopped again.
            if(numon==1){
            fuente3.Pause();
            }
        }
        else{
            fuente3.Pause();
        }
        if(contani==1){
            fuente2.Play();
        }
        if(awc==2){
            fuente3.Pause();
        }
        if(awc==1){
            fuente3.Pause();
        }
    }
    /*mete 4 ifs que son el número de aciertos para que vayan cambiando de color los balones*/
    public void cambiacolor(){
       // The number of visible balls equals the current hits in the streak, from 0 to 3.
       if( awc==1|| awc==2 || awc==3){
         balon1.SetActive(true);
        }
        else{
            balon1.SetActive(false);
        }
        if(awc==2 || awc==3){
         balon2.SetActive(true);
        }
        else{
            balon2.SetActive(false);
        }
        if(awc==3){
         balon3.SetActive(true);
        }
        else{
            balon3.SetActive(false);
        }
        if(awc==0){
            balon1.SetActive(false);
            balon2.SetActive(false);
            balon3.SetActive(false);
        }
         
    }
    /* Cada buton es un balón cuando se le da y si se le da bien suma, 
     y si no se le da bien se reinician los aciertos y los puntos */
    
    /* En él se desarrollan los diferentes aspectos y complicaciones del código */
    public void touchbuton () 
    {
        /* si la respuesta correcta está en la posición de este botón (num4 menor o igual a 4) */
        if (num4<=4)
                {
                /* awc (contador de aciertos) se le suma 1 */
                awc++;
                /* la función de anim se asigna aquí */
                play(cr7);
                /* al traspasar los valores a números, cristiano toca su balón correspondiente */
                /* los puntos van de 50 en 50 */
                points = points + 50;
                // points is raised before highscore runs, so the comparison uses the new score.
                highscore();
                /* start se llama de nuevo para desarrollar el código cada vez que se vuelve a hacer un número nuevo */
                Start();
                /* después del game over, como todo el código es en función de los balones todavía seguía jugando, así que numon sirve para que wxista una pausa */
                numon=1;
        }
        else
        {   /* Se ponen a 0 os puntos y muestra el resultado */
            // A wrong button ends the streak, the score and the celebration's music, but hipoint is
            // kept.
            awc=0;
            points=0;
            contani=0;
            OnPause();
		}
    }
    
    /* cancel es el botón redondo de la pantalla */
    
    public void touchbuton2 ()
    {
        if (num4 > 4 && num4 <= 8)
            {
                awc++;
                play(cr7);
                points = points + 50;
                highscore();
                Start();
                numon = 1;
            }
        else
        {
            awc = 0;
            points = 0;
            contani = 0;
            OnPause();
                
			}	   
    }
    /* cancel2 es el botón cuadrado de la pantalla */
    public void touchbuton3 ()
    {
        if (num4 > 8 && num4 <= 12)
        {
            awc++;
            play(cr7);
            points = points + 50;
            highscore();
            Start();
            numon = 1;
        }
        else
        {
            awc = 0;
            points = 0;
            contani = 0;
            OnPause();

        }
    }
    
    /* cancel3 es el botón triángulo de la pantalla */
    public void touchbuton4 ()
    {
        if (num4 > 12 && num4 <= 16)
        {
            awc++;
            play(cr7);
            points = points + 50;
            highscore();
            Start();
            numon = 1;
        }
        else
        {
            awc = 0;
            points = 0;
            contani = 0;
            OnPause();
            
		}
    }
    
    /*Función anim que decide sin el numero anima(número aleatorio del animator de las frases que dice Cristiano) y el número awc tal animación se reproducirá */
     public void play(Animator cr7) {
         /*El contani es un contador que se pone a 1 cuando se reproduce una animación, para que el domi vuelva a sonar*/
         if (awc==3 && anima==1)
         {
             cr7.Play("Alpecho", -1, 0f);
             fuente.Play();  
             fuente2.Play();
             contani=1;
         }
         if (awc==3 && anima==2)
         {
             cr7.Play("Balance", -1, 0f);
             fuente.Play();  
             fuente2.Play();
             contani=1;
         }
         if (awc==3 && anima==3)
         {
             cr7.Play("Botederecho", -1, 0f);
             fuente.Play();  
             fuente2.Play();
             contani=1;
         }
         if (awc==3 && anima==4)
         {
             cr7.Play("Doblemundo", -1, 0f);
             fuente.Play();  
             fuente2.Play();
             contani=1;
         }
         if (awc==3 && anima==5)
         {
             cr7.Play("Xtremoderecho", -1, 0f);
             fuente.Play();  
             fuente2.Play();
             contani=1;
         }
         if (awc==3 && anima==6)
         {
             cr7.Play("Levantaderecho", -1, 0f);
             fuente.Play();  
             fuente2.Play();
             contani=1;
         }
         if (awc==3 && anima==7)
         {
             cr7.Play("Entrepierna", -1, 0f);
             fuente.Play();  
             fuente2.Play();
             contani=1;
         }
         if (awc==3 && anima==8)
         {
             cr7.Play("Zigzag", -1, 0f);
             fuente.Play();  
             fuente2.Play();
             contani=1;
         }
         if (awc==3 && anima==9)
         {
             cr7.Play("Xtremoizqui", -1, 0f);
             fuente.Play();  
             fuente2.Play();
             contani=1;
         }
         if (awc==3 && anima==10)
         {
             cr7.Play("Latigo", -1, 0f);
             fuente.Play();  
             fuente2.Play();
             contani=1;
         }
         if (awc==3 && anima==11)
         {
             cr7.Play("Botevuelta", -1, 0f);
             fuente.Play();  
             fuente2.Play();
             contani=1;
         }
         if (awc==3 && anima==12)
         {
             cr7.Play("Alacabeza", -1, 0f);
             fuente.Play();  
             fuente2.Play();
             contani=1;
         }
         if (awc==3 && anima==13)
         {
             cr7.Play("Golpemedio", -1, 0f);
             fuente.Play();  
             fuente2.Play();
             contani=1;
         }
         if (awc==3 && anima==14)
         {
             cr7.Play("Hombro", -1, 0f);
             fuente.Play();  
             fuente2.Play();
             contani=1;
         }
         if (awc==3 && anima==15)
         {
             cr7.Play("Jorobiña", -1, 0f);
             fuente.Play();  
             fuente2.Play();
             contani=1;
         }
         if (awc==3 && anima==16)
         {
             cr7.Play("Oreja", -1, 0f);
             fuente.Play();  
             fuente2.Play();
             contani=1;
         }
         if (awc==3 && anima==17)
         {
             cr7.Play("Vueltamundo", -1, 0f);
             fuente.Play();  
             fuente2.Play();
             contani=1;
         }
         
         
        // play sees the fourth hit as awc 4 and folds it back to 1, so the hit counter cycles 1,
        // 2, 3 and every third hit triggers a celebration; parti2 then switches its effect off.
        if(awc==4){
            awc=awc-3;
            parti2();
        }
        
        
    }
     
     /// <summary>
     /// This is called only after points has been raised by 50.
     /// </summary>
     public void highscore(){
         
         if(points==0){
        hipoint=hipoint+50;
        }
        // hipoint moves up in steps of 50 only while the score is ahead of it. With points 50 and
        // hipoint 0 it becomes 50.
        if (points> hipoint){
        hipoint = hipoint+50;    
        }
        else{
        hipoint=hipoint;
        }
    
}
     public void animos(){
        // resta draws num6 from 1 to 4, so only the first four messages appear.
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
