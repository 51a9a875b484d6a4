/*
 * Drives a computer-controlled receiver every frame. When a rally phase begins, it walks the
 * player to a preset x position. It then predicts where the ball will come down and either walks
 * there at once or arms a fast check that starts a quicker move or dive after the ball crosses
 * into its band. ControlScript.player1 decides which band of x and which Walk_F/Walk_B mapping
 * apply, and the two branches mirror each other with their own tables. Progress between frames is
 * carried by the flags startMove, reciveMove, ssd and fastCheck; once ReciveOk is raised, defence
 * is enabled and typeAttack picks the next PassorAI.state by a weighted random draw. getTime turns
 * the time left before a dive into a wait and an animation speed.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public partial class ReciveAI : MonoBehaviour
{
    void Update()
    {
        // The camera's ControlScript is looked up once after the game starts; oneSet stops the
        // lookup from repeating every frame.
        if (ControlScript.gameStart && cntScript==null && oneSet) {
            cntScript=GameObject.Find("Main Camera").GetComponent<ControlScript>();
            oneSet=false;
        }
        // With player1 on the left, this receiver works the band of x from about 18.5 to 28; the
        // else branch handles the mirrored band from about 9 to 18.3.
        if (ControlScript.player1=="left") {
            // startMove is a one-shot request: the first matching phase chooses a target xMove,
            // disBall records which way to walk, and the flag is cleared. If no phase matches, the
            // previous xMove is reused while reciveMove is still set.
            if (startMove) {
                reciveMove=true;
                if (PassorScript.skip) {
                    // Candidate standing spots; Random.Range with int bounds excludes the upper
                    // bound, so 0..5 indexes all six entries.
                    float[] data={20.5f,21f,20.8f,22.5f,20f,21.6f};
                    xMove=data[Random.Range(0,6)];

                    // disBall is fixed here so the walk loop can tell when the player passes the
                    // target: at x=22 with xMove 20.5, x-xMove is 1.5, which is at least 0, so the
                    // player walks left.
                    if (transform.position.x-xMove>=0) {
                        disBall="left";
                    }else{
                        disBall="right";
                    }
                }else if (ControlScript.state=="passor") {
                    float[] data={22.5f,22.8f,23,23.2f,23.1f,23.3f,22.6f};
                    xMove=data[Random.Range(0,7)];
                    if (transform.position.x-xMove>=0) {
                        disBall="left";
                    }else{
                        disBall="right";
                    }
                }else if (DefenceAI.enableDeffence) {
                    // The defence spot depends on the Def rating: 1 to 5 map to 24.5 down to 22.5
                    // in 0.5 steps. Any other value leaves xMove as it was.
                    if (GlobalGameData.proAway["Def"]==2) {
                        xMove=24f;
                    }else if (GlobalGameData.proAway["Def"]==3) {
                        xMove=23.5f;
                    }else if (GlobalGameData.proAway["Def"]==5) {
                        xMove=22.5f;
                    }else if (GlobalGameData.proAway["Def"]==4) {
                        xMove=23f;
                    }else if (GlobalGameData.proAway["Def"]==1) {
                        xMove=24.5f;
                    }
                    if (transform.position.x-xMove>=0) {
                        disBall="left";
                    }else{
                        disBall="right";
                    }
                }else if (PassorScript.jakhali) {
                    float[] data={19f,19.3f,19.5f,22.5f,22.8f,22.6f};
                    xMove=data[Random.Range(0,6)];
                    if (transform.position.x-xMove>=0) {
                        disBall="left";
                    }else{
                        disBall="right";
                    }
                }
                startMove=false;
            }


            if (reciveMove) {
                float x=transform.position.x-xMove;

                // Walking continues only while the player is still on the starting side of xMove;
                // once the sign of x flips, the else branch stops it, so the overshoot is at most
                // one frame's step. Fall or fixPos also stop the walk.
                if (x>=0 && disBall=="left" && !GetComponent<Animator>().GetBool("Fall") && !fixPos) {
                    // Moving toward a point 3 units away with a step of deltaTime*speedmove gives
                    // a steady speed of speedmove units per second, as long as one frame's step
                    // stays under 3.
                    transform.position=Vector2.MoveTowards(transform.position,new Vector2(transform.position.x-3,transform.position.y),Time.deltaTime*speedmove);
                    // The footstep sound is queued only on the first frame of a walk, before the
                    // matching walk flag is set.
                    if (!GetComponent<Animator>().GetBool("Walk_F")) {
                        BallScript.nameAudio="shoes1";
                        BallScript.playAudio=true;
                    }
                    // On this side walking left is the forward walk Walk_F; the else branch maps
                    // left to Walk_B.
                    GetComponent<Animator>().SetBool("Idle_ON",false);
                    GetComponent<Animator>().SetBool("Walk_B",false);
                    GetComponent<Animator>().SetBool("Walk_F",true);
                    
                }else if (x<=0 && disBall=="right" && !GetComponent<Animator>().GetBool("Fall") && !fixPos) {
                    transform.position=Vector2.MoveTowards(transform.position,new Vector2(transform.position.x+3,transform.position.y),Time.deltaTime*speedmove);
                    if (!GetComponent<Animator>().GetBool("Walk_B")) {
                        BallScript.nameAudio="shoes1";
                        BallScript.playAudio=true;
                    }
                    GetComponent<Animator>().SetBool("Idle_ON",false);
                    GetComponent<Animator>().SetBool("Walk_F",false);
                    GetComponent<Animator>().SetBool("Walk_B",true);
                }else{
                    if (!GetComponent<Animator>().GetBool("Idle_ON")) {
                        GetComponent<Animator>().SetBool("Idle_ON",true);
                        GetComponent<Animator>().SetBool("Walk_F",false);
                        GetComponent<Animator>().SetBool("Walk_B",false);
                    }
                    // Arrival clears fixPos and ends both the walk and ssd ball tracking.
                    fixPos=false;
                    reciveMove=false;
                    ssd=false;
                }
                // Safety stop: a target outside 18.5–28, or a game that is not running, forces
                // idle and ends the walk unless the player is falling.
                if (xMove>18.5f && xMove<28f && ControlScript.gameStart) {}
                else{
                    if (!GetComponent<Animator>().GetBool("Fall")) {
                        GetComponent<Animator>().SetBool("Idle_ON",true);
                        GetComponent<Animator>().SetBool("Walk_F",false);
                        GetComponent<Animator>().SetBool("Walk_B",false);
                        reciveMove=false;
                        ssd=false;
                    }
                }
            }


            
                // ssd means the receiver still has to plan a move toward the ball.
                // calcPositionBall is called before the ControlScript getters below are read.
                if (ControlScript.gameStart && ssd) {
                    bool moveSet=false;
                    cntScript.calcPositionBall();
                    // No planning while the setter is sending the ball right or left, or once
                    // TwoHit has reached 3.
                    if (PassorAI.state!="sendToRight" && PassorAI.state!="sendLeft" && ControlScript.TwoHit<3) {
                        // A predicted point inside 18.6–25 is accepted, as is one beyond 24.8 when
                        // the last touch came from spiker4, spiker5 or Passor 1.
                        if ((ControlScript.getBallInRecive().x>=18.6f && ControlScript.getBallInRecive().x<=25f) || (ControlScript.getBallInRecive().x>24.8f && (ControlScript.lastTouch=="spiker4" || ControlScript.lastTouch=="spiker5" || ControlScript.lastTouch=="Passor 1"))) {
                            if (!reciveMove) {
                                // The ball must be high enough (getyToor at least 14.1) or already
                                // at x of 18.5 or more.
                                if (ControlScript.getyToor()>=14.1f || ball.transform.position.x>=18.5f) {
                                    if (ControlScript.stateP2!="serve") {
                                        ssd=false;
                                        float x=transform.position.x-ControlScript.getBallInRecive().x;
                                        xMove=ControlScript.getBallInRecive().x;

                                        // Walking time plus a 0.5 s margin: 2 units at speedmove 4
                                        // needs 1 s. If getTimeRecive gives at least that, a slow
                                        // walk starts; otherwise fastCheck is armed.
                                        float recTime=Mathf.Abs(x)/speedmove+0.5f;
                                        
                                        if (ControlScript.getTimeRecive() >= recTime) {
                                            GetComponent<Animator>().SetBool("Dive_F",false);
                                            fastCheck=false;
                                            StartCoroutine(stepSt("slowMove",0.01f));



                                        }else{
                                            GetComponent<Animator>().SetBool("Dive_F",false);
                                            fastCheck=true;
                                
                                        }
                                        moveSet=true;

                                    }




                                }





                            }




                        }




                    }
                    // No plan was made this frame, so stepSt retries after 0.3 s.
                    if (!moveSet) {
                        StartCoroutine(stepSt("checkAgain",0.3f));
                    }



                    
                }
                // fastCheck is polled every frame until the ball is moving right or will land past
                // 18.6, and has itself crossed 18.6.
                if (fastCheck) {
                    bool recived=false;
                    cntScript.calcPositionBall();
                    if (ball.GetComponent<Rigidbody2D>().velocity.x>=0 || ControlScript.getxEarthPosBall()>18.6f) {
                        if (ball.transform.position.x>18.6f) {
                            // && binds tighter than ||, so the deffenceOn test applies only to the
                            // clause where all three colliders are triggers. A ball past 19.5, or
                            // a countDeffence of 0, is enough on its own.
                            if (ball.transform.position.x>19.5f || DefenceAI.countDeffence==0 || (passor.transform.GetChild(0).GetChild(3).GetChild(1).GetComponent<BoxCollider2D>().isTrigger && sp1.transform.GetChild(0).GetChild(3).GetChild(1).GetComponent<BoxCollider2D>().isTrigger && sp2.transform.GetChild(0).GetChild(3).GetChild(1).GetComponent<BoxCollider2D>().isTrigger) && !DefenceAI.deffenceOn) {
                                // reciveS is set to 2 before typeRecive runs. The resulting state
                                // then starts the fastMove coroutine, or for Dive_F raises
                                // DiveFmove instead.
                                reciveS=2;
                                typeRecive();
                                    if (state != "Dive_F") {
                                        StartCoroutine(stepSt("fastMove",0.01f));
                                    }else{
                                        DiveFmove=true;
                                    }


                                
                                ssd=false;
                                fastCheck=false;
                                recived=true;
                            }





                        }

                    }
                    // If the ball has not qualified yet and the last touch was one of these
                    // attackers, the fast check is dropped and ssd re-arms normal planning for the
                    // next frame.
                    if (!recived && (ControlScript.lastTouch=="spiker4" || ControlScript.lastTouch=="spiker5" || ControlScript.lastTouch=="Passor 1")) {
                        ssd=true;
                        fastCheck=false;
                    }
                }





            
            }else{
            // Mirrored side: targets lie between 9 and 18.3, and walking left uses Walk_B.
            if (startMove) {
                reciveMove=true;
                if (ControlScript.state=="passor") {
                    float[] data={14.3f,14f,13.8f,13.6f,13.7f,13.5f,14.2f};
                    xMove=data[Random.Range(0,7)];
                    if (transform.position.x-xMove>=0) {
                        disBall="left";
                    }else{
                        disBall="right";
                    }
                }else if (DefenceAI.enableDeffence) {
                    // Def ratings 1 to 5 map to 12.3 up to 14.3 in 0.5 steps, so here the spot
                    // grows with the rating.
                    if (GlobalGameData.proAway["Def"]==2) {
                        xMove=12.8f;
                    }else if (GlobalGameData.proAway["Def"]==3) {
                        xMove=13.3f;
                    }else if (GlobalGameData.proAway["Def"]==5) {
                        xMove=14.3f;
                    }else if (GlobalGameData.proAway["Def"]==4) {
                        xMove=13.8f;
                    }else if (GlobalGameData.proAway["Def"]==1) {
                        xMove=12.3f;
                    }
                    if (transform.position.x-xMove>=0) {
                        disBall="left";
                    }else{
                        disBall="right";
                    }
                }else if (PassorScript.jakhali) {
                    float[] data={17.8f,17.5f,17.3f,16.3f,16f,16.2f};
                    xMove=data[Random.Range(0,6)];
                    if (transform.position.x-xMove>=0) {
                        disBall="left";
                    }else{
                        disBall="right";
                    }
                }
                startMove=false;
            }


            if (reciveMove) {
                float x=transform.position.x-xMove;

                // Same walk loop as the other side, with the walk flags swapped: moving left sets
                // Walk_B and moving right sets Walk_F.
                if (x>=0 && disBall=="left" && !GetComponent<Animator>().GetBool("Fall") && !fixPos) {
                    transform.position=Vector2.MoveTowards(transform.position,new Vector2(transform.position.x-3,transform.position.y),Time.deltaTime*speedmove);
                    if (!GetComponent<Animator>().GetBool("Walk_B")) {
                        BallScript.nameAudio="shoes1";
                        BallScript.playAudio=true;
                    }
                    GetComponent<Animator>().SetBool("Idle_ON",false);
                    GetComponent<Animator>().SetBool("Walk_B",true);
                    GetComponent<Animator>().SetBool("Walk_F",false);
                    
                }else if (x<=0 && disBall=="right" && !GetComponent<Animator>().GetBool("Fall") && !fixPos) {
                    transform.position=Vector2.MoveTowards(transform.position,new Vector2(transform.position.x+3,transform.position.y),Time.deltaTime*speedmove);
                    if (!GetComponent<Animator>().GetBool("Walk_F")) {
                        BallScript.nameAudio="shoes1";
                        BallScript.playAudio=true;
                    }
                    GetComponent<Animator>().SetBool("Idle_ON",false);
                    GetComponent<Animator>().SetBool("Walk_F",true);
                    GetComponent<Animator>().SetBool("Walk_B",false);
                }else{
                    if (!GetComponent<Animator>().GetBool("Idle_ON")) {
                        GetComponent<Animator>().SetBool("Idle_ON",true);
                        GetComponent<Animator>().SetBool("Walk_F",false);
                        GetComponent<Animator>().SetBool("Walk_B",false);
                    }
                    fixPos=false;
                    reciveMove=false;
                    ssd=false;
                }
                // Same safety stop, for the band 9–18.3.
                if (xMove>9f && xMove<18.3f && ControlScript.gameStart) {}
                else{
                    if (!GetComponent<Animator>().GetBool("Fall")) {
                        GetComponent<Animator>().SetBool("Idle_ON",true);
                        GetComponent<Animator>().SetBool("Walk_F",false);
                        GetComponent<Animator>().SetBool("Walk_B",false);
                        reciveMove=false;
                        ssd=false;
                    }
                }
            }
            if (ControlScript.gameStart && ssd) {
                bool moveSet=false;
                cntScript.calcPositionBall();
                if (PassorAI.state!="sendToRight" && PassorAI.state!="sendLeft" && ControlScript.TwoHit<3) {
                    // This side tests the landing point from getxEarthPosBall rather than
                    // getBallInRecive. It accepts 11.8–18.2, or below 11.8 after an attacker's
                    // touch.
                    if ((ControlScript.getxEarthPosBall()<=18.2f && ControlScript.getxEarthPosBall()>=11.8f) || (ControlScript.getxEarthPosBall()<11.8f && (ControlScript.lastTouch=="spiker4" || ControlScript.lastTouch=="spiker5" || ControlScript.lastTouch=="Passor 1"))) {
                        if (!reciveMove) {
                            if (ControlScript.getyToor()>=14.1f || ball.transform.position.x<=18.2f) {
                                if (ControlScript.stateP2!="serve") {
                                    ssd=false;
                                    float x=transform.position.x-ControlScript.getBallInRecive().x;
                                    xMove=ControlScript.getBallInRecive().x;

                                    float recTime=Mathf.Abs(x)/speedmove+0.5f;
                                    
                                    if (ControlScript.getTimeRecive() >= recTime) {
                                        
                                        // On this side state is reset to Receive whichever outcome
                                        // follows.
                                        state="Receive";
                                        GetComponent<Animator>().SetBool("Dive_F",false);
                                        fastCheck=false;
                                        StartCoroutine(stepSt("slowMove",0.01f));



                                    }else{
                                        state="Receive";
                                        GetComponent<Animator>().SetBool("Dive_F",false);
                                        fastCheck=true;
                                
                                    }
                                    moveSet=true;


                                }




                            }





                        }




                    }




                }
                if (!moveSet) {
                    StartCoroutine(stepSt("checkAgain",0.3f));
                }



                
            }
                if (fastCheck) {
                    bool recived=false;
                    cntScript.calcPositionBall();
                    // Mirror of the fast check: the ball is moving left or landing under 18.2, and
                    // is already under 18.2; being under 17.2 is enough on its own.
                    if (ball.GetComponent<Rigidbody2D>().velocity.x<=0 || ControlScript.getxEarthPosBall()<18.2f) {
                        if (ball.transform.position.x<18.2f) {
                            if (ball.transform.position.x<17.2f || DefenceAI.countDeffence==0 || (passor.transform.GetChild(0).GetChild(3).GetChild(1).GetComponent<BoxCollider2D>().isTrigger && sp1.transform.GetChild(0).GetChild(3).GetChild(1).GetComponent<BoxCollider2D>().isTrigger && sp2.transform.GetChild(0).GetChild(3).GetChild(1).GetComponent<BoxCollider2D>().isTrigger) && !DefenceAI.deffenceOn) {
                                reciveS=2;
                                typeRecive();
                                    if (state != "Dive_F") {
                                        StartCoroutine(stepSt("fastMove",0.01f));
                                    }else{
                                        DiveFmove=true;
                                    }


                                
                                ssd=false;
                                fastCheck=false;
                                recived=true;
                            }





                        }

                    }
                    if (!recived && (ControlScript.lastTouch=="spiker4" || ControlScript.lastTouch=="spiker5" || ControlScript.lastTouch=="Passor 1")) {
                        ssd=true;
                        fastCheck=false;
                    }
                }
            }



        // ReciveOk is handled once: defence on df is allowed and, if oneCh is still set, the next
        // attack is chosen.
        if (ReciveOk) {
            ReciveOk=false;
            df.allowDeffence=true;



            if (oneCh) {


                // Outside the tutorial, and in it except for selectT 1 and 4, the Libero's attack flag is turned
                // off. rs is resolved lazily here, and the later calls on rs depend on this
                // lookup.
                if (!ControlScript.learngame && ControlScript.selectT!=1  && ControlScript.selectT!=4) {
                    if (rs==null) {
                        rs=GameObject.Find("Libero").GetComponent<ReciveScript>();
                    }


                    rs.activeAttack=false;
                }


                
                oneCh=false;
                // The tutorial always uses simpleSp1. Otherwise typeAttack picks a state and may
                // set nPass.
                if (ControlScript.learngame) {
                    PassorAI.state="simpleSp1";
                }else{
                    typeAttack();
                }
                
                // nPass is set by typeAttack when it calls sendChoise(4); it skips passRun for
                // this touch and is then reset.
                if (!nPass) {
                    // After a serve, unless the ball is being sent right or left, rs.restoreFace
                    // runs before the pass.
                    if (ControlScript.lastTouchP1=="serve" && PassorAI.state!="sendToRight" && PassorAI.state!="sendLeft") {
                        rs.restoreFace();
                    }
                    passRun(ball);
                }
                nPass=false;


                



            }






        }
    }
    /// <summary>
    /// Chooses PassorAI.state for the next play in two stages. First, a high incoming speed vBall
    /// may cause a poor pass; otherwise a weighted draw is made by the Atc rating plus chSs.
    /// </summary>
    void typeAttack() {

        // Speed thresholds by level: 12 for level 0, 14 for level 1 and 15 for level 2.
        if (vBall>14f && GlobalGameData.level==1 || vBall>15f && GlobalGameData.level==2  || vBall>12f && GlobalGameData.level==0) {
            // pr is the percent chance of a poor pass; Random.Range(1,101) yields 1..100, so it
            // exceeds 100-pr in pr cases out of 100. For example, POW 7 and vBall 15 give
            // 3*1*10=30, a 30% chance.
            float pr=Mathf.Round((10-GetComponent<PlayerClass>().POW)*(vBall-14f)*10);
            if (Random.Range(1,101)>100-pr) {
                // pr is reused as a new percent: with POW 7 it is 25, so the ball goes to
                // sendToHome 75% of the time and otherwise to sendToRight or sendLeft with even
                // odds.
                pr=((10-GetComponent<PlayerClass>().POW)*10)-5;

                if (Random.Range(1,101)<=100-pr) {
                    PassorAI.state="sendToHome";
                }else{
                    if (Random.Range(1,101)>50) {
                        PassorAI.state="sendToRight";
                    }else{
                        PassorAI.state="sendLeft";
                    }
                }
                return;
            }
        }


        // The rating sum picks a table. Here the draw is 1..90: 1–5 calls sendChoise(4), sets
        // nPass and returns before checkJakhali. The rest splits into simpleSp1 15, fastSp1 20,
        // simpleSp2 15, fastSp2 20, poshtKhDown 7 and poshtKh 8.
        if ((GlobalGameData.proAway["Atc"]+chSs)>=5) {
            float pr=Random.Range(1,91);
            if (pr<6) {
                nPass=true;
                sendChoise(4);
                return;
            }else if (pr<=20) {
                PassorAI.state="simpleSp1";
            }else if (pr<=40) {
                PassorAI.state="fastSp1";
            }else if (pr<=55) {
                PassorAI.state="simpleSp2";
            }else if (pr<=75) {
                PassorAI.state="fastSp2";
            }else if (pr<=82) {
                PassorAI.state="poshtKhDown";
            }else{
                PassorAI.state="poshtKh";
            }
            // The argument is the percent chance that checkJakhali raises PassorAI.jakhali; it
            // falls from 10 at the top rating to 2 at the bottom.
            StartCoroutine(checkJakhali(10));
        }else if ((GlobalGameData.proAway["Atc"]+chSs)==4) {
            // Rating 4 draws 1..92 and leans more on simpleSp1 (6–37), with fewer poshtKh states
            // than the top table.
            float pr=Random.Range(1,93);
            if (pr<6) {
                nPass=true;
                sendChoise(4);
                return;
            }else if (pr<=37) {
                PassorAI.state="simpleSp1";
            }else if (pr<=52) {
                PassorAI.state="fastSp1";
            }else if (pr<=67) {
                PassorAI.state="simpleSp2";
            }else if (pr<=82) {
                PassorAI.state="fastSp2";
            }else if (pr<=87) {
                PassorAI.state="poshtKhDown";
            }else{
                PassorAI.state="poshtKh";
            }
            StartCoroutine(checkJakhali(8));

        }else if ((GlobalGameData.proAway["Atc"]+chSs)==3) {
            float pr=Random.Range(1,95);
            if (pr<6) {
                nPass=true;
                sendChoise(4);
                return;
            }else if (pr<=44) {
                PassorAI.state="simpleSp1";
            }else if (pr<=54) {
                PassorAI.state="fastSp1";
            }else if (pr<=74) {
                PassorAI.state="simpleSp2";
            }else if (pr<=84) {
                PassorAI.state="fastSp2";
            }else if (pr<=89) {
                PassorAI.state="poshtKhDown";
            }else{
                PassorAI.state="poshtKh";
            }
            StartCoroutine(checkJakhali(6));

        }else if ((GlobalGameData.proAway["Atc"]+chSs)==2) {
            float pr=Random.Range(1,97);
            if (pr<6) {
                nPass=true;
                sendChoise(4);
                return;
            }else if (pr<=66) {
                PassorAI.state="simpleSp1";
            }else if (pr<=71) {
                PassorAI.state="fastSp1";
            }else if (pr<=86) {
                PassorAI.state="simpleSp2";
            }else if (pr<=91) {
                PassorAI.state="fastSp2";
            }else if (pr<=93) {
                PassorAI.state="poshtKhDown";
            }else{
                PassorAI.state="poshtKh";
            }
            StartCoroutine(checkJakhali(4));

        }else if ((GlobalGameData.proAway["Atc"]+chSs)<=1) {
            // The lowest ratings draw 1..98 and use only simpleSp1, fastSp1 and simpleSp2; a draw
            // of 84–88, for example, gives fastSp1.
            float pr=Random.Range(1,99);
            if (pr<6) {
                nPass=true;
                sendChoise(4);
                return;
            }else if (pr<=83) {
                PassorAI.state="simpleSp1";
            }else if (pr<=88) {
                PassorAI.state="fastSp1";
            }else if (pr<=98) {
                PassorAI.state="simpleSp2";
            }
            StartCoroutine(checkJakhali(2));

        }
        // Tutorial step 3 overrides the draw with simpleSp1 whenever the method gets this far.
        if (ControlScript.learngame && ControlScript.selectT==3) {
            PassorAI.state="simpleSp1";
        }

    }
    /// <summary>
    /// After a 0.01 s wait, raises PassorAI.jakhali with a chance of d percent (a draw of 1..100 at
    /// most d), except in tutorial step 3.
    /// </summary>
    IEnumerator checkJakhali(float d) {
        yield return new WaitForSeconds(0.01f);
        if (Random.Range(1,101)<=d) {
            if (!ControlScript.learngame || ControlScript.selectT!=3) {
                PassorAI.jakhali=true;    
            }
            
        }
    }
    /// <summary>
    /// Returns how long to wait before a Dive_F and sets speedAnim so the dive fits the time left;
    /// any other state returns 0 without touching speedAnim.
    /// </summary>
    float getTime() {
        
        float tcahsi=0;
        // TimeRecive is kept non-negative from here on.
        TimeRecive=Mathf.Abs(TimeRecive);
        if (state=="Dive_F") {
            // With 0.04 s or less left, or an xM of 3, the dive starts at once.
            if (TimeRecive <= 0.04f || xM==3f) {
                return 0f;
            }else{
                
                // When the instance jakhali flag is set, a random offset from -0.04 to +0.1 s is
                // added; otherwise a fixed 0.04 s is taken off. The flag is then cleared, so it
                // affects one dive only.
                if (jakhali) {
                    float[] data={-0.04f,0f,0.04f,0.1f};
                    TimeRecive+=data[Random.Range(0,4)];
                }else{
                    TimeRecive-=0.04f;
                }
                jakhali=false;
                float count=0;
                // timeDi gives the dive length for xM. With TimeRecive 0.5 and count 0.3, the
                // result is a 0.2 s wait at normal speed; with count 0.8, it returns 0 with
                // speedAnim 1.6 so the animation plays faster to fit.
                if (timeDi.ContainsKey(xM)) {
                    count=timeDi[xM];

                    if (TimeRecive-count>=0) {
                        speedAnim=1f;
                        return TimeRecive-count;
                    }else{

                        speedAnim=count/TimeRecive;
                        // A speed-up above 3.1 falls back to normal speed.
                        if (speedAnim>3.1f) {
                            speedAnim=1f;
                        }
                        return 0f;
                    }                    
                }else{
                    // An xM missing from timeDi means no wait and normal speed.
                    speedAnim=1f;
                    return 0f;
                }

                
            }
        }else{
            return tcahsi;
        }

    }


}
