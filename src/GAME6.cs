/*
 * Runs a timed subtraction quiz: each question shows the difference of two random numbers and four
 * answers, one of them right, and the player taps the button under the right one. Start does the
 * setup and also serves each next question: it calls resta to draw the numbers, clip1 to pick the
 * applause clip and hitPlay for the hit sound. Update redraws the answer slots, score and timer
 * every frame, and it shows balls and particle effects from the streak counter awc. On the third
 * right answer in a row, play runs an animation, applause and music chosen by anima. A wrong
 * answer or an expired timer freezes time through OnPause until OnUnPause restarts.
 */
using UnityEngine;
using UnityEngine.UI;

public class GAME6 : MonoBehaviour {


	[SerializeField] private Text text;
	[SerializeField] private Text text2;
	[SerializeField] private Text text3;
	[SerializeField] private Text text4;
	[SerializeField] private Text text5;
	[SerializeField] private Text pointext;
	[SerializeField] private Text hipointext;
	[SerializeField] private Text animotext;
	[SerializeField] private Text timertext;
	public Animator cr7;
	public GameObject imagen;
	public GameObject pause;
	public GameObject panel;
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



	private int num1;
	private int num2;
	private int num3;
	private int num5;
	private int resul;
	private int suma2;
	private int suma3;
	private int suma4;
	private int suma5;
	private int num6;
	private int numon;
	/// <summary>
	/// Seconds left for the current question; Start sets it back to 6 and contime counts it down.
	/// </summary>
	private float timef=6;
	/// <summary>
	/// Picks which of the four answer slots holds resul: 1 to 4 is text2, 5 to 8 text3, 9 to 12
	/// text4, 13 to 16 text5, matching touchbuton to touchbuton4 in that order.
	/// </summary>
	private int num4;
	/// <summary>
	/// Streak of right answers: it goes from 0 to 3, then play wraps 4 back to 1; a wrong answer
	/// sets it to 0.
	/// </summary>
	private int awc=0;
	private int points=0;
	private int hipoint=0;
	private int anima;
	/// <summary>
	/// Set to 1 when a trick has played, and cleared by a wrong answer; the unpause methods use it
	/// to resume the music.
	/// </summary>
	private int contani;



	// Use this for initialization
	void Start () {

		// cr7 is replaced here by the Animator on this same object, whatever was assigned in the
		// inspector.
		cr7 = GetComponent<Animator> ();
		// play and the unpause methods only call Play or Pause on fuente2, so this assignment
		// decides what music they play.
		fuente2.clip = domi;
		imagen.SetActive (false);
		pause.SetActive (true);
		timef = 6;
		balon1.SetActive (false);
		balon2.SetActive (false);
		balon3.SetActive (false);
		// resta must run first: clip1 reads the anima it draws and hitPlay reads its num1.
		resta ();
		clip1 ();
		hitPlay ();

		print (" anima   :" + anima);
	}
		
	/// <summary>
	/// Each clip covers two anima values; for example, 5 and 6 give apla3. An anima of 17 gives
	/// apla8 too.
	/// </summary>
	void clip1(){

		if (anima > 0 && anima < 3) {
			fuente.clip = apla1;
		}
		if (anima > 2 && anima < 5) {
			fuente.clip = apla2;
		}
		if (anima > 4 && anima < 7) {
			fuente.clip = apla3;
		}
		if (anima > 6 && anima < 9) {
			fuente.clip = apla4;
		}
		if (anima > 8 && anima < 11) {
			fuente.clip = apla5;
		}
		if (anima > 10 && anima < 13) {
			fuente.clip = apla6;
		}
		if (anima > 12 && anima < 15) {
			fuente.clip = apla7;
		}
		if (anima > 14 && anima < 18) {
			fuente.clip = apla8;
		}
	}

	void Update () {

		// The four ranges cover 1 to 16, so exactly one layout applies; the wrong answers rotate
		// round resul so that its slot matches num4.
		if (num4 <= 4) {
			
			text2.text = string.Empty + resul;
			text3.text = string.Empty + suma2;
			text4.text = string.Empty + suma3;
			text5.text = string.Empty + suma4;
		}
		

		if (num4 > 4 && num4 <=8) {
			
			text2.text = string.Empty + suma5;
			text3.text = string.Empty + resul;
			text4.text = string.Empty + suma2;
			text5.text = string.Empty + suma3;
		}

		if (num4 > 8 && num4 <= 12) {
			
			text2.text = string.Empty + suma3;
			text3.text = string.Empty + suma4;
			text4.text = string.Empty + resul;
			text5.text = string.Empty + suma2;
		}
		

		if (num4 > 12 && num4 <= 16) {
			
			text2.text = string.Empty + suma2;
			text3.text = string.Empty + suma3;
			text4.text = string.Empty + suma5;
			text5.text = string.Empty + resul;
		}

		pointext.text = string.Empty + points;
		hipointext.text = string.Empty + hipoint;
		// The balls, timer, message and effects are all worked out from the fields again on each
		// frame rather than when an answer is given.
		cambiacolor ();
		contime();
		animos ();
		parti ();
		parti2 ();
	}
		

	public void resta(){
		
		// num1 is drawn from 5 to 20 and num2 from 10 to 20, so the difference is at most 15.
		num1 = Random.Range (5, 21);
		num2 = Random.Range (10, 21);
		num3 = Random.Range (1,3);
		num4 = Random.Range (1, 17);
		num5 = Random.Range (4, 6);
		num6 = Random.Range (1, 5);
		// A streak of three keeps the anima of its trick, so that parti2 shows that trick's effect.
		if (awc != 3) {
			anima = Random.Range (1, 18);
		}

		// The larger number goes first so resul is never negative; e.g. num1 7 and num2 15 show 15
		// - 7 with resul 8, and equal numbers give resul 0.
		if (num1 >= num2) {
			text.text = string.Empty + num1 + " - " + num2;
			resul = num1 - num2;

		}
		if (num2 > num1) {
			text.text = string.Empty + num2 + " - " + num1;
			resul = num2 - num1;

		}
		// The wrong answers are offsets of resul, so they stay near it. With num3 of 1 or 2, suma3
		// can be below zero when resul is small. With num3 1, suma5 is resul + 2, clear of suma2;
		// suma4 and suma5 never show together.
		suma2 = resul + num3;
		// With resul 8 and num3 2: suma2 10, suma3 6, suma4 11, suma5 9.
		suma3 = resul - num3;
		suma4 = suma2 + 1;
		suma5 = resul + 3 - num3;
	}

	public void parti(){

		// Exactly one of the three effects is on for awc 1 to 3, and none for awc 0.
		if (awc == 1) {
			particule.SetActive (true);
		} else {
			particule.SetActive (false);
		}

		if (awc == 2) {
			particule2.SetActive (true);
		} else {
			particule2.SetActive (false);
		}

		if (awc == 3) {
			particule3.SetActive (true);
		} else {
			particule3.SetActive (false);
		}
	}

	public void hitSound(){

		// Chosen from num1 as first drawn, not from the larger operand: 5 to 10 gives hit, 11 to
		// 15 hit2, 16 to 20 hit3.
		if (num1 > 4 && num1 <= 10) {
			fuente3.clip = hit;
		}

		if (num1 > 10 && num1 <= 15) {
			fuente3.clip = hit2;
		}

		if (num1 > 15 && num1 < 22) {
			fuente3.clip = hit3;
		}
	}

	public void hitPlay(){

		// The hit sound plays only while a streak is running; with awc 0 fuente3 is left alone.
		if (awc == 1) {
			hitSound ();
			fuente3.Play ();
		}
		if (awc == 2) {
			hitSound ();
			fuente3.Play ();
		}
		if (awc == 3) {
			hitSound ();
			fuente3.Play ();
		}
			
	}
		
	/// <summary>
	/// Only the effect tied to the current anima is switched. Effects for other anima values stay
	/// as they were left, so play calls this again as the streak wraps, before resta draws a new
	/// anima. p_X2 is shared by anima 6 and 15.
	/// </summary>
	public void parti2(){

		// anima 1 to 3, 16 and 17 have no effect here.
		if (anima == 4) {
			if (awc == 3) {
				partiblue.SetActive (true);
			} else {
				partiblue.SetActive (false);
			}
		}

		if (anima == 5) {
			if (awc == 3) {
				partired.SetActive (true);
			} else {
				partired.SetActive (false);
			}
		}

		if (anima == 6) {
			if (awc == 3) {
				p_X.SetActive (true);
				p_X2.SetActive (true);
			} else {
				p_X.SetActive (false);
				p_X2.SetActive (false);
			}
		}

		if (anima == 7) {
			if (awc == 3) {
				p_electric.SetActive (true);


			} else {
				p_electric.SetActive (false);

			}
		}

		if (anima == 8) {
			if (awc == 3) {
				p_rayo.SetActive (true);
			} else {
				p_rayo.SetActive (false);
			}
		}

		if (anima == 9) {
			if (awc == 3) {
				partimag1.SetActive (true);
			} else {
				partimag1.SetActive (false);
			}
		}

		if (anima == 10) {
			if (awc == 3) {
				partimag2.SetActive (true);
			} else {
				partimag2.SetActive (false);
			}
		}

		if (anima == 11) {
			if (awc == 3) {
				partimag3.SetActive (true);
			} else {
				partimag3.SetActive (false);
			}
		}

		if (anima == 12) {
			if (awc == 3) {
				partimag6.SetActive (true);
			} else {
				partimag6.SetActive (false);
			}
		}

		if (anima == 13) {
			if (awc == 3) {
				partimag4.SetActive (true);
				partimag5.SetActive (true);
			} else {
				partimag4.SetActive (false);
				partimag5.SetActive (false);
			}
		}

		if (anima == 14) {
			if (awc == 3) {
				partired2.SetActive (true);
			} else {
				partired2.SetActive (false);
			}
		}

		if (anima == 15) {
			if (awc == 3) {
				p_X2.SetActive (true);

			} else {
				p_X2.SetActive (false);

			}
		}
	}

	public void parar_sonido_domi(){
		fuente2.Pause ();
	}
	

	public void contime(){

		// While time is frozen, Time.deltaTime is 0, so the count holds during both pauses.
		timef -= Time.deltaTime;
		timertext.text = string.Empty + (int)timef;
		// The cast truncates toward zero, so the timeout fires once under one second is left; e.g.
		// at 0.99 the text shows 0 and OnPause runs. It keeps calling OnPause on each frame while
		// frozen, since timef no longer moves.
		if ((int)timef == 0) {
			OnPause ();
		}
	}
	//pause
	public void OnPause2(){
		// Menu pause: unlike OnPause it keeps the question and timer as they are, and it hides the
		// game's overlay objects.
		panel.SetActive (true);
		pause.SetActive (false);
		Time.timeScale = 0;
		fuente2.Pause ();
		semaforo.SetActive (false);
		second.SetActive (false);
		hipoint2.SetActive (false);
		hipoint3.SetActive (false);
	}

	public void OnUnPause2(){
		panel.SetActive (false);
		pause.SetActive (true);
		Time.timeScale = 1;
		semaforo.SetActive (true);
		second.SetActive (true);
		hipoint2.SetActive (true);
		hipoint3.SetActive (true);
		// Music comes back for a running trick (awc 3 or contani 1) and stays paused with no
		// streak; contani is checked last, so it wins.
		if (awc == 3) {
			fuente2.Play ();
		}
		if (awc == 0) {
			fuente2.Pause ();
		}
		if (contani == 1) {
			fuente2.Play ();
		}
	}

	//timepause
	public void OnPause(){
		// Timeout screen, used both when the timer runs out and after a wrong answer.
		imagen.SetActive (true);
		pause.SetActive (false);
		Time.timeScale = 0;
		fuente2.Pause ();

	}

	public void OnUnPause(){
		imagen.SetActive (false);
		pause.SetActive (false);
		Time.timeScale = 1;
		// Start gives a new question and a full timer; it also shows the pause button again after
		// the line above hid it.
		Start();

		// After a timeout with awc 3 the streak goes to 0 here, so the awc 0 branch below also
		// runs and pauses fuente2; it plays again only if contani is 1.
		if (awc == 3) {
			fuente2.Play ();
			awc = awc - 3;
			fuente3.Pause ();
		}
		if (awc == 0) {
			fuente2.Pause ();

			fuente3.Play ();
			// numon becomes 1 after the first right answer and is never cleared, so from then on
			// the hit sound is stopped right after it starts.
			if (numon == 1) {
				fuente3.Pause ();
			}
		} else {
			fuente3.Pause ();
		}
		if (contani == 1) {
			fuente2.Play ();
		}
		if (awc == 2) {
			fuente3.Pause ();
		}
		if (awc == 1) {
			fuente3.Pause ();
		}
	}
		
	public void cambiacolor(){

		// One ball shows per step of the streak: awc 1 shows balon1, 2 adds balon2, 3 adds balon3.
		if (awc == 1 || awc == 2 || awc == 3) {
			balon1.SetActive (true);

		} else {
			balon1.SetActive (false);

		}

		if(awc == 2 || awc == 3){
			balon2.SetActive (true);

		}
		else{
			balon2.SetActive (false);

		}

		if(awc == 3){
			balon3.SetActive (true);

		}

		else{
			balon3.SetActive (false);

			

		}

		if(awc == 0){
			balon1.SetActive (false);
			balon2.SetActive (false);
			balon3.SetActive (false);


		}

	}

	/// <summary>
	/// A right answer raises awc before play runs, so the third correct answer in a row reaches
	/// play with awc 3. Start then gives a new question and resets the timer. A wrong answer clears
	/// the streak, the score and the trick's music and shows the timeout panel.
	/// </summary>
	public void touchbuton(){
		
		// The right button is the one whose num4 range matches its slot in Update.
		if (num4 <= 4) {
			awc++;
			// play runs before Start, so it sees the anima of the question just answered, and
			// fuente.clip was set by clip1 for that same anima.
			play(cr7);
			points = points + 50;
			highscore();
			Start ();

			numon = 1;
		} else {
			awc = 0;
			points = 0;
			contani = 0;
			OnPause ();
		}
	}
	public void touchbuton2(){
		
		if (num4 > 4 && num4 <= 8) {
			awc++;
			play (cr7);
			points = points + 50;
			highscore();
			Start ();
			numon = 1;
		} else {
			awc = 0;
			points = 0;
			contani = 0;
			OnPause ();

		}
	}
	public void touchbuton3(){
		
		if (num4 > 8 && num4 <= 12) {
			awc++;
			play (cr7);
			points = points + 50;
			highscore();
			Start ();
			numon = 1;
		} else {
			awc = 0;
			points = 0;
			contani = 0;
			OnPause ();

		}
	}
	public void touchbuton4(){
		
		if (num4 > 12 && num4 <= 16) {
			awc++;
			play (cr7);
			points = points + 50;
			highscore();
			Start ();
			numon = 1;
		} else {
			awc = 0;
			points = 0;
			contani = 0;
			OnPause ();

		}
	}

	public void play(Animator cr7){

		// Each trick restarts its state from the beginning, as the normalized time is 0; layer -1
		// lets the Animator find the state by name on any layer.
		if (awc == 3 && anima == 1) {
			cr7.Play ("Alpecho", -1, 0f);
			fuente.Play ();
			fuente2.Play ();
			contani = 1;
		}

		if (awc == 3 && anima == 2) {
			cr7.Play ("Balance", -1, 0f);
			fuente.Play ();
			fuente2.Play ();
			contani = 1;
		}

		if (awc == 3 && anima == 3) {
			cr7.Play ("Botederecho", -1, 0f);
			fuente.Play ();
			fuente2.Play ();
			contani = 1;
		}

		if (awc == 3 && anima == 4) {
			cr7.Play ("Doblemundo", -1, 0f);
			fuente.Play ();
			fuente2.Play ();
			contani = 1;
		}

		if (awc == 3 && anima == 5) {
			cr7.Play ("Xtremoderecho", -1, 0f);
			fuente.Play ();
			fuente2.Play ();
			contani = 1;
		}

		if (awc == 3 && anima == 6) {
			cr7.Play ("Levantaderecho", -1, 0f);
			fuente.Play ();
			fuente2.Play ();
			contani = 1;
		}

		if (awc == 3 && anima == 7) {
			cr7.Play ("Entrepierna", -1, 0f);
			fuente.Play ();
			fuente2.Play ();
			contani = 1;
		}

		if (awc == 3 && anima == 8) {
			cr7.Play ("Zigzag", -1, 0f);
			fuente.Play ();
			fuente2.Play ();
			contani = 1;
		}

		if (awc == 3 && anima == 9) {
			cr7.Play ("Xtremoizqui", -1, 0f);
			fuente.Play ();
			fuente2.Play ();
			contani = 1;
		}

		if (awc == 3 && anima == 10) {
			cr7.Play ("Latigo", -1, 0f);
			fuente.Play ();
			fuente2.Play ();
			contani = 1;
		}

		if (awc == 3 && anima == 11) {
			cr7.Play ("Botevuelta", -1, 0f);
			fuente.Play ();
			fuente2.Play ();
			contani = 1;
		}

		if (awc == 3 && anima == 12) {
			cr7.Play ("Alacabeza", -1, 0f);
			fuente.Play ();
			fuente2.Play ();
			contani = 1;
		}

		if (awc == 3 && anima == 13) {
			cr7.Play ("Golpemedio", -1, 0f);
			fuente.Play ();
			fuente2.Play ();
			contani = 1;
		}

		if (awc == 3 && anima == 14) {
			cr7.Play ("Hombro", -1, 0f);
			fuente.Play ();
			fuente2.Play ();
			contani = 1;
		}

		if (awc == 3 && anima == 15) {
			cr7.Play ("Jorobiña", -1, 0f);
			fuente.Play ();
			fuente2.Play ();
			contani = 1;
		}

		if (awc == 3 && anima == 16) {
			cr7.Play ("Oreja", -1, 0f);
			fuente.Play ();
			fuente2.Play ();
			contani = 1;
		}

		if (awc == 3 && anima == 17) {
			cr7.Play ("Vueltamundo", -1, 0f);
			fuente.Play ();
			fuente2.Play ();
			contani = 1;
		}

		// A fourth correct answer wraps the streak back to 1, so awc keeps cycling through 1 to 3;
		// parti2 then switches the trick's effect off.
		if (awc == 4) {
			awc = awc - 3;
			parti2 ();
		}

	} 

		

	public void highscore(){

		// points has already risen by 50 when touchbuton calls this, so only the second test
		// matters there.
		if(points == 0){
			hipoint = hipoint + 50;
		}
		// Both values move in steps of 50, so hipoint follows points once it is passed; e.g.
		// hipoint 100 and points 150 make hipoint 150. It is held only in this field and starts at
		// 0.
		if (points > hipoint) {
			hipoint = hipoint+50;
		} else {
			hipoint = hipoint;
		}
	}

	public void animos(){

		// The message follows num6, which resta draws again for each question, so the text changes
		// with every new question.
		if (num6 == 1) {
			animotext.text = "NO TE DETENGAS";
		}
		if (num6 == 2) {
			animotext.text = "INTENTALO UNA VEZ MAS";
		}
		if (num6 == 3) {
			animotext.text = "ALCANZA TU OBJETIVO";
		}
		if (num6 == 4) {
			animotext.text = "¡ DALE DALE !";
		}

		if (num6 == 5) {
			animotext.text = "NO TE CONFORMES";
		}
		if (num6 == 6) {
			animotext.text = "VAMOS ...";
		}
		if (num6 == 7) {
			animotext.text = "SIGUE ADELANTE";
		}
		if (num6 == 8) {
			animotext.text = "GANA LA COPA";
		}


		if (num6 == 9) {
			animotext.text = "DO NOT STOP";
		}
		if (num6 == 10) {
			animotext.text = "TRY IT ONE MORE TIME";
		}
		if (num6 == 11) {
			animotext.text = "REACH YOUR GOAL";
		}
		if (num6 == 12) {
			animotext.text = "¡ GO AHEAD !";
		}

		if (num6 == 13) {
			animotext.text = "DO NOT CONFORM";
		}
		if (num6 == 14) {
			animotext.text = "COME ON ...";
		}
		if (num6 == 15) {
			animotext.text = "KEEP GOING";
		}
		if (num6 == 16) {
			animotext.text = "WIN THE CUP";
		}
	}

}
