/*
 * Runs a timed multiplication quiz. multi draws two factors and picks one of four slots; each
 * frame Update writes the product into that slot and near-miss values into the others, and each
 * touchbuton method checks a tap against that same slot. Each correct tap raises awc, the streak
 * that balls and particle sets show, and when the streak reaches three, play starts a trick
 * animation with applause and music chosen by anima. A six-second countdown or a wrong tap calls
 * OnPause, and OnUnPause resumes by rerunning Start, which resets the timer and draws the next
 * problem.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class GAME9 : MonoBehaviour
{
    /// <summary>
    /// Factors of the problem: num1 runs from 7 to 10 and num2 from 1 to 10.
    /// </summary>
    int num1;
    int num2;
    /// <summary>
    /// Gap between the product and its near-miss values, 1 or 2.
    /// </summary>
    int num3;
    int num5;
    /// <summary>
    /// Correct product; suma2 to suma5 are the wrong values shown beside it.
    /// </summary>
    int resul;
    int suma2;
    int suma3;
    int suma4;
    int suma5;
    /// <summary>
    /// Picks one of the sixteen messages that animos writes.
    /// </summary>
    int num6;
    /// <summary>
    /// Every correct tap sets this to 1 and nothing in this class clears it; OnUnPause reads it to
    /// decide whether the hit sound stays paused.
    /// </summary>
    int numon;
    /// <summary>
    /// Slot of the correct answer: 1-4 is text2, 5-8 text3, 9-12 text4 and 13-16 text5; Update and
    /// the four touchbuton methods both read it.
    /// </summary>
    int num4;
    /// <summary>
    /// Streak of correct taps, 0 to 3 between taps. play wraps 4 back to 1, and a wrong tap, or
    /// resuming with a streak of 3, sets it to 0.
    /// </summary>
    int awc;
    /// <summary>
    /// Score: each correct tap adds 50 and a wrong tap sets it to 0. hipoint is the best score,
    /// shown beside it.
    /// </summary>
    int points;
    int hipoint;
    /// <summary>
    /// Trick index from 1 to 17, read by play, clip1 and parti2.
    /// </summary>
    int anima;
    /// <summary>
    /// Set to 1 once a trick has started the music in fuente2, and to 0 by a wrong tap; both
    /// unpause methods restart fuente2 when it is 1.
    /// </summary>
    int contani;
    /// <summary>
    /// Seconds left in the round. Start sets it back to 6 and contime counts it down.
    /// </summary>
    float timef = 6;

    /// <summary>
    /// Streak balls: cambiacolor shows one for each correct answer in the streak.
    /// </summary>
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

    /// <summary>
    /// Music source for domi: play starts it with a trick, and the pause methods stop it.
    /// </summary>
    public AudioSource fuente2;
    public AudioClip domi;
    /// <summary>
    /// Applause source: clip1 sets its clip from anima, and play starts it.
    /// </summary>
    public AudioSource fuente;
    public AudioClip apla1;
    public AudioClip apla2;
    public AudioClip apla3;
    public AudioClip apla4;
    public AudioClip apla5;
    public AudioClip apla6;
    public AudioClip apla7;
    public AudioClip apla8;

    /// <summary>
    /// HUD objects that OnPause2 hides and OnUnPause2 shows again.
    /// </summary>
    public GameObject semaforo;
    public GameObject second;
    public GameObject hipoint2;
    public GameObject hipoint3;

    [SerializeField]
    Text text;
    [SerializeField]
    Text text2;
    [SerializeField]
    Text text3;
    [SerializeField]
    Text text4;
    [SerializeField]
    Text text5;
    [SerializeField]
    Text pointext;
    [SerializeField]
    Text hipointext;
    [SerializeField]
    Text animotext;
    [SerializeField]
    Text timertext;
    public Animator cr7;
    public GameObject imagen;
    public GameObject pause;
    public GameObject panel;
    /// <summary>
    /// Sets up a round, and also serves as the reset after each correct tap and after OnUnPause.
    /// multi must run before clip1, so the applause clip matches the new anima, and before hitPlay,
    /// so the hit clip follows the new num1.
    /// </summary>
    void Start()
    {
        // Reads the Animator from this object, overwriting whatever was assigned in the Inspector.
        cr7 = GetComponent<Animator>();
        fuente2.clip = domi;
        imagen.SetActive(false);
        pause.SetActive(true);

        timef = 6;

        // The balls are hidden here, but cambiacolor shows them again from awc on the next Update.
        balon1.SetActive(false);
        balon2.SetActive(false);
        balon3.SetActive(false);
        multi();
        clip1();
        hitPlay();
    }

    /// <summary>
    /// Picks the applause clip from anima in pairs: 1-2 gives apla1, 3-4 gives apla2, up to 15-16
    /// giving apla8, and 17 giving apla8 too.
    /// </summary>
    void clip1()
    {
        if (anima > 0 && anima < 3)
        {
            fuente.clip = apla1;
        }
        if (anima > 2 && anima < 5)
        {
            fuente.clip = apla2;
        }
        if (anima > 4 && anima < 7)
        {
            fuente.clip = apla3;
        }
        if (anima > 6 && anima < 9)
        {
            fuente.clip = apla4;
        }
        if (anima > 8 && anima < 11)
        {
            fuente.clip = apla5;
        }
        if (anima > 10 && anima < 13)
        {
            fuente.clip = apla6;
        }
        if (anima > 12 && anima < 15)
        {
            fuente.clip = apla7;
        }
        if (anima > 14 && anima < 18)
        {
            fuente.clip = apla8;
        }
    }

    /// <summary>
    /// For example, num4 = 6 puts resul in text3, so only touchbuton2 counts as correct. After the
    /// slots, the score, balls, timer, message and effects are refreshed; contime may pause the
    /// game in the same frame.
    /// </summary>
    void Update()
    {
        if (num4 <= 4) //1,2,3,4
        {
            text2.text = string.Empty + resul; //resul
            text3.text = string.Empty + suma2; //suma2
            text4.text = string.Empty + suma3; //suma3
            text5.text = string.Empty + suma4; //suma4
        }
        if (num4 > 4 && num4 <= 8) //5,6,7,8
        {
            text2.text = string.Empty + suma5; //suma5
            text3.text = string.Empty + resul; //resul
            text4.text = string.Empty + suma2; //suma2
            text5.text = string.Empty + suma3; //suma3
        }
        if (num4 > 8 && num4 <= 12) //9,10,11,12
        {
            text2.text = string.Empty + suma3; //suma3
            text3.text = string.Empty + suma4; //suma4
            text4.text = string.Empty + resul; //resul
            text5.text = string.Empty + suma2; //suma2
        }
        if (num4 > 12 && num4 <= 16)
        {
            text2.text = string.Empty + suma2;
            text3.text = string.Empty + suma3;
            text4.text = string.Empty + suma5;
            text5.text = string.Empty + resul;
        }
        pointext.text = string.Empty + points;
        hipointext.text = string.Empty + hipoint;
        cambiacolor();
        contime();
        animos();
        parti();
        parti2();
    }

    /// <summary>
    /// Random.Range with ints excludes its upper bound, so num4 and num6 run from 1 to 16 and anima
    /// from 1 to 17.
    /// </summary>
    public void multi()
    {
       
        num1 = Random.Range(7, 11);
        num2 = Random.Range(1, 11);
        num3 = Random.Range(1, 3);
        num4 = Random.Range(1, 17);
        num5 = Random.Range(4, 6);
        num6 = Random.Range(1, 17);
        // A streak of three keeps the anima of its trick, so that parti2 shows that trick's effect.
        if (awc != 3)
        {
            anima = Random.Range(1, 18);
        }
        // Only the two factors are shown, as in 8  *  6.
        text.text = string.Empty + num1 + "  *  " + num2;
        // For example, 8 * 6 gives resul 48. With num3 = 2, that makes suma2 50, suma3 46, suma4
        // 51 and suma5 49. Every distractor differs from resul because num3 is at least 1. With
        // num3 = 1, suma5 is resul + 2, clear of suma2; suma4 and suma5 never show together.
        resul = num1 * num2;
        suma2 = resul + num3;
        suma3 = resul - num3;
        suma4 = suma2 + 1;
        suma5 = resul + 3 - num3;

    }

    /// <summary>
    /// Shows one streak particle set: particule for a streak of 1, particule2 for 2 and particule3
    /// for 3, and none at 0.
    /// </summary>
    public void parti()
    {
        if (awc == 1)
        {
            particule.SetActive(true);
        }
        else
        {
            particule.SetActive(false);
        }
        if (awc == 2)
        {
            particule2.SetActive(true);
        }
        else
        {
            particule2.SetActive(false);
        }
        if (awc == 3)
        {
            particule3.SetActive(true);
        }
        else
        {
            particule3.SetActive(false);
        }
    }

    /// <summary>
    /// Picks the hit clip from the first factor: 7 gives hit, 8 gives hit2, and 9 and 10 both give
    /// hit3.
    /// </summary>
    public void hitSound() 
    {

        if (num1 == 7)
        {
            fuente3.clip = hit;

        }
        if (num1 == 8)
        {
            fuente3.clip = hit2;

        }
        if (num1 == 9)
        {
            fuente3.clip = hit3;
        }
        if (num1 == 10)
        {
            fuente3.clip = hit3;
        }
    }

    /// <summary>
    /// Plays the hit sound only while a streak of 1 to 3 runs and does nothing at 0. Because Start
    /// calls it after multi, the clip follows the new num1.
    /// </summary>
    public void hitPlay()
    {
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
    }

    /// <summary>
    /// Only anima 7 to 18 have an effect here; anima 9 and 16 each toggle two objects, and p_X2
    /// serves both 9 and 18.
    /// </summary>
    public void parti2()
    {
        // The effect objects toggle only for the current anima, so play calls this again as the
        // streak wraps, to turn the trick's effect off before multi() draws a new anima.
        if (anima == 7)  // true = x3 ; false =  x3 en pausa 
        {
            
            if (awc == 3)
            {
                partiblue.SetActive(true);
                
            }
            else
            {
                partiblue.SetActive(false);
               
            }
        }
        if (anima == 8)  // true = x3 ; false =  x3 en pausa 
        {

            if (awc == 3)
            {
                partired.SetActive(true);

            }
            else
            {
                partired.SetActive(false);

            }
        }
        if (anima == 9)
        {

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
        if (anima == 10)
        {

            if (awc == 3)
            {
                p_electric.SetActive(true);
            }
            else
            {
                p_electric.SetActive(false);
            }
        }
        if (anima == 11)
        {

            if (awc == 3)
            {
                p_rayo.SetActive(true);
            }
            else
            {
                p_rayo.SetActive(false);
            }
        }
        if (anima == 12)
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
        if (anima == 13)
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
        if (anima == 14)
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
        if (anima == 15)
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
        if (anima == 16)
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
        if (anima == 17)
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
        if (anima == 18)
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
    }

    /// <summary>
    /// Pauses only fuente2; the applause and the hit sound keep playing.
    /// </summary>
    public void parar_sonido_domi()
    {
        fuente2.Pause();
    }

    /// <summary>
    /// Counts down while Time.timeScale is 1.
    /// </summary>
    public void contime()
    {
        timef -= Time.deltaTime;
        // The cast truncates, so 5.3 seconds left shows 5.
        timertext.text = string.Empty + (int)timef;

        // Reached once timef drops below 1. OnPause sets Time.timeScale to 0, so Time.deltaTime
        // becomes 0 and timef stops falling; OnPause then runs again every frame until OnUnPause
        // reruns Start, which sets timef back to 6.
        if ((int)timef == 0)
        {
            OnPause();
        }
    }
 
    /// <summary>
    /// Pause button: shows panel, freezes time and hides the HUD. Unlike OnPause, it leaves imagen
    /// alone.
    /// </summary>
    public void OnPause2()
    {
        panel.SetActive(true);
        pause.SetActive(false);

        Time.timeScale = 0;
        fuente2.Pause();
        semaforo.SetActive(false);
        second.SetActive(false);
        hipoint2.SetActive(false);
        hipoint3.SetActive(false);
    }
  
    /// <summary>
    /// Undoes OnPause2 without calling Start, so the same problem and the remaining time carry on.
    /// The contani check runs last, so once a trick has started the music, it resumes even at awc
    /// 0.
    /// </summary>
    public void  OnUnPause2()
    {
        panel.SetActive(false);
        pause.SetActive(true);

        Time.timeScale = 1;
        semaforo.SetActive(true);
        second.SetActive(true);
        hipoint2.SetActive(true);
        hipoint3.SetActive(true);
        if (awc == 3)
        {
            fuente2.Play();
        }
        if (awc == 0)
        {
            fuente2.Pause();
        }
        if (contani == 1)
        {
            fuente2.Play();
        }

       
    }

    /// <summary>
    /// Stops the round after a timeout or a wrong tap. awc, points and contani stay as the caller
    /// left them.
    /// </summary>
    public void OnPause()
    {
        imagen.SetActive(true);
        pause.SetActive(false);

        Time.timeScale = 0;
        fuente2.Pause();
    }

    /// <summary>
    /// Resumes after OnPause by rerunning Start, so a new problem and a fresh 6 seconds begin.
    /// Start runs before awc changes, so its hitPlay still sees the old streak. After a timeout, a
    /// streak of 1 or 2 is kept, but a streak of 3 ends here.
    /// </summary>
    public void OnUnPause()
    {
        imagen.SetActive(false);
        pause.SetActive(false);

        Time.timeScale = 1;
        Start();

        if (awc == 3)
        {
            fuente2.Play();
            // Because awc drops from 3 to 0, the awc == 0 block below also runs and pauses fuente2
            // again. numon is already 1 from the taps that built the streak, so fuente3 stays
            // paused, and only the contani check can restart the music.
            awc = awc - 3;
            fuente3.Pause();
        }
        if (awc == 0)
        {
            fuente2.Pause();
            fuente3.Play();
            if (numon == 1)
            {
              fuente3.Pause();
            }
        }
        else
        {
            fuente3.Pause();
        }
        if (contani == 1)
        {
            fuente2.Play();
        }
        // When a streak of 1 or 2 is kept, the hit sound that hitPlay in Start began is paused
        // here.
        if (awc == 2)
        {
            fuente3.Pause();
        }
        if (awc == 1)
        {
            fuente3.Pause();
        }

    }

    /// <summary>
    /// Shows one ball per step of the streak; for example, awc = 2 turns on balon1 and balon2 and
    /// hides balon3.
    /// </summary>
    public void cambiacolor()
    {
        if (awc == 1 || awc == 2 || awc == 3)
        {
            balon1.SetActive(true);
        }
        else
        {
            balon1.SetActive(false);
        }
        if (awc == 2 || awc == 3)
        {
            balon2.SetActive(true);
        }
        else
        {
            balon2.SetActive(false);
        }
        if (awc == 3)
        {
            balon3.SetActive(true);
        }
        else
        {
            balon3.SetActive(false);
        }
        if (awc == 0)
        {
            balon1.SetActive(false);
            balon2.SetActive(false);
            balon3.SetActive(false);
        }
    }

    /// <summary>
    /// Answer button for slot text2, correct when num4 is 1 to 4.
    /// </summary>
    public void touchbuton()
    {
        if (num4 <= 4)
        {
            // The order matters: awc rises first so that play sees the new streak together with
            // the anima and applause clip set in the previous round; points rise before highscore
            // compares them; and Start draws the next problem last.
            awc++;
            play(cr7);
            points = points + 50;
            highscore();
            Start();
            numon = 1;
        }
        else
        {
            // A wrong answer clears the streak, the score and the trick's music, then shows the
            // pause image.
            awc = 0;
            points = 0;
            contani = 0;
            OnPause();
        }
    }
    /// <summary>
    /// Same steps as touchbuton, for slot text3 (num4 from 5 to 8).
    /// </summary>
    public void touchbuton2()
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
    /// <summary>
    /// Same steps, for slot text4 (num4 from 9 to 12).
    /// </summary>
    public void touchbuton3()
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
    /// <summary>
    /// Same steps, for slot text5 (num4 from 13 to 16).
    /// </summary>
    public void touchbuton4()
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

    /// <summary>
    /// Starts a trick only when the streak has just reached 3: the Animator state named for anima
    /// is restarted from normalized time 0, applause plays in fuente and music in fuente2, and
    /// contani records that the music began. For example, awc = 3 with anima = 8 plays Zigzag. The
    /// parameter hides the cr7 field, and every caller passes that field.
    /// </summary>
    public void play(Animator cr7)
    {
        if (awc == 3 && anima == 1)
        {
            cr7.Play("Alpecho", -1, 0f);
            fuente.Play();
            fuente2.Play();
            contani = 1;
        }
        if (awc == 3 && anima == 2)
        {
            cr7.Play("Balance", -1, 0f);
            fuente.Play();
            fuente2.Play();
            contani = 1;
        }
        if (awc == 3 && anima == 3)
        {
            cr7.Play("Botederecho", -1, 0f);
            fuente.Play();
            fuente2.Play();
            contani = 1;
        }
        if (awc == 3 && anima == 4)
        {
            cr7.Play("Doblemundo", -1, 0f);
            fuente.Play();
            fuente2.Play();
            contani = 1;
        }
        if (awc == 3 && anima == 5)
        {
            cr7.Play("Xtremoderecho", -1, 0f);
            fuente.Play();
            fuente2.Play();
            contani = 1;
        }
        if (awc == 3 && anima == 6)
        {
            cr7.Play("Levantaderecho", -1, 0f);
            fuente.Play();
            fuente2.Play();
            contani = 1;
        }
        if (awc == 3 && anima == 7)
        {
            cr7.Play("Entrepierna", -1, 0f);
            fuente.Play();
            fuente2.Play();
            contani = 1;
        }
        if (awc == 3 && anima == 8)
        {
            cr7.Play("Zigzag", -1, 0f);
            fuente.Play();
            fuente2.Play();
            contani = 1;
        }
        if (awc == 3 && anima == 9)
        {
            cr7.Play("Xtremoizqui", -1, 0f);
            fuente.Play();
            fuente2.Play(); 
            contani = 1;
        }
        if (awc == 3 && anima == 10)
        {
            cr7.Play("Latigo", -1, 0f);
            fuente.Play();
            fuente2.Play();
            contani = 1;
        }
        if (awc == 3 && anima == 11)
        {
            cr7.Play("Botevuelta", -1, 0f);
            fuente.Play();
            fuente2.Play();
            contani = 1;
        }
        if (awc == 3 && anima == 12)
        {
            cr7.Play("Alacabeza", -1, 0f);
            fuente.Play();
            fuente2.Play();
            contani = 1;
        }
        if (awc == 3 && anima == 13)
        {
            cr7.Play("Golpemedio", -1, 0f);
            fuente.Play();
            fuente2.Play();
            contani = 1;
        }
        if (awc == 3 && anima == 14)
        {
            cr7.Play("Hombro", -1, 0f);
            fuente.Play();
            fuente2.Play();
            contani = 1;
        }
        if (awc == 3 && anima == 15)
        {
            cr7.Play("Jorobiña", -1, 0f);
            fuente.Play();
            fuente2.Play();
            contani = 1;
        }
        if (awc == 3 && anima == 16)
        {
            cr7.Play("Oreja", -1, 0f);
            fuente.Play();
            fuente2.Play();
            contani = 1;
        }
        if (awc == 3 && anima == 17)
        {
            cr7.Play("Vueltamundo", -1, 0f);
            fuente.Play();
            fuente2.Play();
            contani = 1;
        }
        // A fourth correct answer wraps the streak from 4 back to 1, which starts a new set of
        // three; parti2 then turns the trick's effect off.
        if (awc == 4)
        {
            awc = awc - 3;
            parti2();
        }
    }

    /// <summary>
    /// touchbuton calls this after adding 50, so once the score passes hipoint, hipoint rises 50
    /// per tap and keeps level with it. For example, with hipoint 100, scores of 50 and 100 leave
    /// it unchanged, and 150 raises it to 150.
    /// </summary>
    public void highscore()
    {
        if (points == 0)
        {
            hipoint = hipoint + 50;
        }
        if (points > hipoint)
        {
            hipoint = hipoint + 50;
        }
        else
        {
            hipoint = hipoint;
        }
    }
    
    /// <summary>
    /// Writes the message chosen by num6, which multi redraws every round: values 1 to 8 give
    /// Spanish phrases and 9 to 16 give English ones.
    /// </summary>
    public void animos()
    {
        if (num6 == 1)
        {
            animotext.text = "NO TE DETENGAS";
        }
        if (num6 == 2)
        {
            animotext.text = "INTENTALO UNA VEZ MAS";
        }
        if (num6 == 3)
        {
            animotext.text = "ALCANZA TU OBJETIVO";
        }
        if (num6 == 4)
        {
            animotext.text = "¡ DALE DALE !";
        }
        if (num6 == 5)
        {
            animotext.text = "NO TE CONFORMES";
        }
        if (num6 == 6)
        {
            animotext.text = "VAMOS ...";
        }
        if (num6 == 7)
        {
            animotext.text = "SIGUE ADELANTE";
        }
        if (num6 == 8)
        {
            animotext.text = "GANA LA COPA";
        }
        if (num6 == 9)
        {
            animotext.text = "DO NOT STOP";
        }
        if (num6 == 10)
        {
            animotext.text = "TRY IT ONE MORE TIME";
        }
        if (num6 == 11)
        {
            animotext.text = "REACH YOUR GOAL";
        }
        if (num6 == 12)
        {
            animotext.text = "¡ GO AHEAD !";
        }
        if (num6 == 13)
        {
            animotext.text = "DO NOT CONFORM";
        }
        if (num6 == 14)
        {
            animotext.text = "COME ON ...";
        }
        if (num6 == 15)
        {
            animotext.text = "KEEP GOING";
        }
        if (num6 == 16)
        {
            animotext.text = "WIN THE CUP";
        }
    }
}
