/*
 * Decides how this object (called the player below) should meet the ball. It predicts the ball's
 * height where the ball crosses a series of fixed horizontal reaches from the player, and tests
 * each height against a band tied to one action. The flight angle comes from the ball's
 * Rigidbody2D velocity, and each reach becomes a time of arrival and a height. A long if/else
 * cascade then takes the first band that holds. Results go to shared fields: state names the
 * action, xM holds the reach, yM the height and TimeRecive the time, and animPlay is raised for
 * foot actions. ControlScript3.player1 selects one of two mirrored halves.
 */
using UnityEngine;

public partial class ReciveScript3 : MonoBehaviour {
	/// <summary>
	/// Takes no arguments and returns nothing; the whole outcome is left in fields. The tests are
	/// nested as if/else, so their order is the priority among actions: at the nearest reach a
	/// receive, stand or foot action comes first, then wider receive reaches, then stand reaches,
	/// then a backward dive, then foot reaches, and last the forward dives. On entry yM and
	/// TimeRecive are zeroed and state is set to "Receive", so a call that matches nothing ends as
	/// "Receive" with zero time and height. xM is never cleared and keeps the reach stored by an
	/// earlier call.
	/// </summary>
	private void typeRecive()
	{
		// This test only affects step. When the learning game is on and selectT equals 2, step is
		// forced to 2. The prediction below runs the same way whether or not this applies.
		if (ControlScript3.learngame && ControlScript3.selectT == 2)
		{
			step = 2;
		}
		// Time.timeScale is overwritten from GGD.GS_GameSpeed on every call, replacing whatever
		// scale was set before it. The predicted times below come only from distances and
		// velocities. They are therefore in simulation seconds and do not change with this scale.
		Time.timeScale = GGD.GS_GameSpeed;
		// Branches that assign only state rely on this zeroing and on the one on the next line.
		// These are the plain "Dive_B" for a ball on the wrong side and the catch-all "Dive_F"
		// that sets no fields. Nothing after this point writes TimeRecive or yM for them, so they
		// report a time and a height of 0 rather than values from the previous call.
		TimeRecive = 0;
		yM = 0;
		// g is the ball's vertical acceleration, gravityScale times -9.8: a scale of 1 gives -9.8
		// and a scale of 0.5 gives -4.9. The constant stands in for world gravity, so the
		// predictions follow the simulated arc only while Physics2D gravity is 9.8 straight down.
		// Every worked example below uses gravityScale 1.
		g = ball.GetComponent<Rigidbody2D>().gravityScale * (-9.8f);
		// "Receive" is also the result of a miss. Every path that finds no band leaves this value
		// in place, together with TimeRecive 0 from the reset. A matched receive instead stores
		// the t of the reach it matched, so a miss and a real receive can only be told apart
		// through TimeRecive and yM.
		state = "Receive";
		// Selects the half by side. With "left", each reach is measured as transform x plus an
		// offset, and only a ball level with or right of the player is handled. Any other value,
		// including null (string equality with null is false), runs the mirrored half. That half
		// measures transform x minus the offset and handles a ball level with or left of the
		// player. The two halves mirror each other reach for reach and band for band.
		if (ControlScript3.player1 == "left")
		{
			// Atan2 receives the horizontal component as a non-negative value, so theta lies in
			// [-pi/2, pi/2] and cos(theta) is never negative, whichever way the ball travels. For
			// a moving ball, magnitude*cos(theta) equals |vx| and magnitude*sin(theta) equals vy.
			// That is how every t and every height below recovers both velocity components from
			// the one angle. theta is a field and keeps this value after the call.
			theta = Mathf.Atan2(ball.GetComponent<Rigidbody2D>().velocity.y, Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.x));
			// t is the time the ball needs, at constant horizontal speed |vx|, to cover the gap
			// between itself and the point 0.28 right of the player. Example: player x 0, ball x
			// 1.14, velocity (-2, 2) gives a gap of |0.28 - 1.14| = 0.86, |vx| = 2 and t = 0.43.
			// The gap is an absolute value, so a point 0.86 behind the ball gives the same t as
			// one 0.86 ahead. The outer Mathf.Abs cannot change a non-negative quotient. A zero
			// |vx| makes the quotient infinite or NaN, and a NaN height fails every band.
			float t = Mathf.Abs(Mathf.Abs(transform.position.x + 0.28f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
			// Height of the ball after t seconds, from the vertical displacement vy*t + g*t²/2,
			// where magnitude * sin(theta) equals vy. Here the displacement is subtracted as a
			// magnitude, so this first estimate is never above the ball's current height, as with
			// every later estimate in this branch. Continuing the example with g =
			// -9.8: 2 * 0.43 - 4.9 * 0.1849 = -0.046, so num = ball y - 0.046.
			float num = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
			// These locals copy the player position, the ball speed and the ball position once.
			// Nothing moves during the call, so they equal the live transform and velocity reads
			// that the earlier stages repeat. The forward-dive stage further down uses them
			// instead of calling GetComponent again. Its t formula also drops the outer Mathf.Abs,
			// which yields the same value because the denominator is never negative.
			float x = transform.position.x;
			float y = transform.position.y;
			float magnitude = ball.GetComponent<Rigidbody2D>().velocity.magnitude;
			float x2 = ball.transform.position.x;
			float y2 = ball.transform.position.y;
			// Only a ball level with or right of the player enters the front cascade. Otherwise
			// the else at the end of this half sets "Dive_B" with no time or reach, and the t and
			// num already computed above go unused. The test uses the cached x and x2 and is
			// inclusive, so a ball at exactly the player's x counts as in front.
			if (x2 >= x)
			{
				// Three bands are tried at reach 0.28, highest priority first. Receive is (y -
				// 0.15, y + 0.04]. In the example, with the ball 0.02 above the player, num = y -
				// 0.026, so the call ends as "Receive" with xM 0.28, yM y - 0.026 and TimeRecive
				// 0.43. The open lower edge leaves exactly y - 0.15 to the Foot band, whose upper
				// edge is closed, so that one height is never lost between the two.
				if (num > transform.position.y - 0.15f && num <= transform.position.y + 0.04f)
				{
					state = "Receive";
					xM = 0.28f;
					yM = num;
					// In every full match, TimeRecive and yM come from the same t and num. They
					// therefore describe one point of the predicted flight, and this rule holds
					// for every reach in the method.
					TimeRecive = t;
				}
				else if (num > transform.position.y + 0.084f && num <= transform.position.y + 0.235f)
				{
					// Stand band at the same 0.28 reach: (y + 0.084, y + 0.235]. It uses the same
					// first estimate, which never predicts the ball above its current height.
					state = "Stand";
					xM = 0.28f;
					yM = num;
					TimeRecive = t;
				}
				else if (num >= transform.position.y - 0.46f && num <= transform.position.y - 0.15f)
				{
					// The Foot band at 0.28 is [y - 0.46, y - 0.15], 0.31 high and directly below
					// the Receive band, so a num of y - 0.3 lands here. Three kinds of num fail
					// all three tests and go on to the next reaches: one in the strip (y + 0.04, y
					// + 0.084], one above y + 0.235, and one below y - 0.46.
					state = "Foot";
					// animPlay is raised only by Foot outcomes. Nothing in this method sets it
					// back to false, so once it is true it stays true until other code clears it.
					animPlay = true;
					xM = 0.28f;
					yM = num;
					TimeRecive = t;
				}
				else
				{
					// First wider reach. Receive is retried at 0.3, 0.33, 0.35, 0.38, 0.41 and
					// 0.44, with t and num recomputed from scratch at each. Trace with the same
					// flight but the ball 0.11 above the player: at 0.28 num is y + 0.064, inside
					// the strip between the Receive and Stand bands, so control reaches here. Now
					// t = |0.3 - 1.14| / 2 = 0.42, the displacement is 0.84 - 0.8644 = -0.0244,
					// and num = y + 0.11 - 0.0244 = y + 0.0856.
					t = Mathf.Abs(Mathf.Abs(transform.position.x + 0.3f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
					num = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
					// From reach 0.3 onward the Receive band is (y - 0.15, y + 0.084], which also
					// covers the strip left open at 0.28. In the trace num = y + 0.0856 sits
					// 0.0016 above the top edge. The test fails and 0.33 is tried next.
					if (num > transform.position.y - 0.15f && num <= transform.position.y + 0.084f)
					{
						state = "Receive";
						xM = 0.3f;
						yM = num;
						TimeRecive = t;
					}
					else
					{
						// At 0.33, t = 0.81 / 2 = 0.405 and the displacement is 0.81 - 0.8037 =
						// +0.0063, so the ball is predicted slightly above its present height.
						// Because the formula subtracts the magnitude, num = y + 0.11 - 0.0063 = y
						// + 0.1037. That is further above the band than before, so the trace
						// continues.
						t = Mathf.Abs(Mathf.Abs(transform.position.x + 0.33f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
						num = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
						if (num > transform.position.y - 0.15f && num <= transform.position.y + 0.084f)
						{
							state = "Receive";
							xM = 0.33f;
							yM = num;
							TimeRecive = t;
						}
						else
						{
							// At 0.35, t = 0.79 / 2 = 0.395, the displacement is 0.79 - 0.7645 =
							// 0.0255, and num = y + 0.0845. This misses the top edge y + 0.084 by
							// only 0.0005, and the trace goes on to 0.38.
							t = Mathf.Abs(Mathf.Abs(transform.position.x + 0.35f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
							num = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
							if (num > transform.position.y - 0.15f && num <= transform.position.y + 0.084f)
							{
								state = "Receive";
								xM = 0.35f;
								yM = num;
								TimeRecive = t;
							}
							else
							{
								// At 0.38, t = 0.76 / 2 = 0.38, the displacement is 0.76 - 0.7076
								// = 0.0524, and num = y + 0.0576. That lies inside (y - 0.15, y +
								// 0.084], so the trace ends at the next test. The result is
								// "Receive" with xM 0.38, yM y + 0.0576 and TimeRecive 0.38.
								t = Mathf.Abs(Mathf.Abs(transform.position.x + 0.38f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
								num = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
								if (num > transform.position.y - 0.15f && num <= transform.position.y + 0.084f)
								{
									state = "Receive";
									xM = 0.38f;
									yM = num;
									TimeRecive = t;
								}
								else
								{
									// Reach 0.41 uses the same band again; in the example geometry
									// it gives t = 0.73 / 2 = 0.365. It runs only when 0.28
									// through 0.38 have all missed. With the ball well beyond the
									// reaches, each step outward shortens t by half the step at
									// |vx| 2.
									t = Mathf.Abs(Mathf.Abs(transform.position.x + 0.41f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
									num = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
									if (num > transform.position.y - 0.15f && num <= transform.position.y + 0.084f)
									{
										state = "Receive";
										xM = 0.41f;
										yM = num;
										TimeRecive = t;
									}
									else
									{
										t = Mathf.Abs(Mathf.Abs(transform.position.x + 0.44f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
										num = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
										// 0.44 is the last Receive reach, and its band is taller,
										// reaching up to y + 0.24. Example with the same flight
										// and the ball 0.3 above the player: at 0.28 num is y +
										// 0.254, above Stand's y + 0.235 limit, and every narrower
										// Receive reach misses too. Here t = 0.35, the
										// displacement is 0.70 - 0.6003 = 0.0997, and num = y +
										// 0.2003, which passes. The result is "Receive" at 0.44
										// with TimeRecive 0.35.
										if (num > transform.position.y - 0.15f && num <= transform.position.y + 0.24f)
										{
											state = "Receive";
											xM = 0.44f;
											yM = num;
											TimeRecive = t;
										}
										else
										{
											// When no Receive reach fits, Stand is tried at
											// reaches that come back toward the player: 0.229,
											// 0.061, 0.031 and 0.004. Each has its own band, all
											// starting above y + 0.119. In the example geometry
											// these give t = 0.4555, 0.5395, 0.5545 and 0.568,
											// later points of the flight than any Receive reach.
											t = Mathf.Abs(Mathf.Abs(transform.position.x + 0.229f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
											num = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
											// Stand at 0.229 needs num in (y + 0.119, y + 0.247],
											// a band 0.128 high. A num of y + 0.2 here gives
											// "Stand" with xM 0.229 and the t of this reach. A num
											// of y + 0.1 falls below the band and moves on to
											// 0.061, and anything above y + 0.247 does the same.
											if (num > transform.position.y + 0.119f && num <= transform.position.y + 0.247f)
											{
												state = "Stand";
												xM = 0.229f;
												yM = num;
												TimeRecive = t;
											}
											else
											{
												t = Mathf.Abs(Mathf.Abs(transform.position.x + 0.061f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
												num = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
												// At 0.061 the band rises to (y + 0.22, y + 0.319].
												// The Stand bands climb as the reach comes closer to
												// the player: 0.229, 0.061, 0.031 and 0.004 start at
												// y + 0.119, 0.22, 0.233 and 0.248. A num of y + 0.2
												// that would have fitted at 0.229 is therefore
												// refused here.
												if (num > transform.position.y + 0.22f && num <= transform.position.y + 0.319f)
												{
													state = "Stand";
													xM = 0.061f;
													yM = num;
													TimeRecive = t;
												}
												else
												{
													t = Mathf.Abs(Mathf.Abs(transform.position.x + 0.031f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
													num = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
													// 0.031 takes (y + 0.233, y + 0.34]. The next reach,
													// 0.004, takes (y + 0.248, y + 0.394], the tallest
													// Stand band at 0.146 high. A num of y + 0.38 at
													// 0.004 would give "Stand" with xM 0.004.
													if (num > transform.position.y + 0.233f && num <= transform.position.y + 0.34f)
													{
														state = "Stand";
														xM = 0.031f;
														yM = num;
														TimeRecive = t;
													}
													else
													{
														t = Mathf.Abs(Mathf.Abs(transform.position.x + 0.004f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
														num = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
														if (num > transform.position.y + 0.248f && num <= transform.position.y + 0.394f)
														{
															state = "Stand";
															xM = 0.004f;
															yM = num;
															TimeRecive = t;
														}
														else
														{
															// From here the reach in t is the player's own x,
															// then 0.05, 0.1, 0.15, 0.2 and 0.25 right of it,
															// and finally 0.02 left of it. All seven share the
															// band (y + 0.194, y + 0.268], 0.074 high. At reach
															// 0 the gap is simply |x - x2|; in the example
															// geometry t = 1.14 / 2 = 0.57.
															t = Mathf.Abs(Mathf.Abs(transform.position.x - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
															num = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
															if (num > transform.position.y + 0.194f && num <= transform.position.y + 0.268f)
															{
																state = "Stand";
																// Every reach in this group stores 0.51 as xM
																// whichever of the seven matched. Only TimeRecive
																// and yM tell these outcomes apart.
																xM = 0.51f;
																yM = num;
																TimeRecive = t;
															}
															else
															{
																// At 0.05, t = 1.09 / 2 = 0.545 in the example
																// geometry. While the ball is beyond the reach, each
																// outward step of 0.05 shortens the gap by 0.05 and
																// t by 0.025.
																t = Mathf.Abs(Mathf.Abs(transform.position.x + 0.05f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
																num = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
																if (num > transform.position.y + 0.194f && num <= transform.position.y + 0.268f)
																{
																	state = "Stand";
																	xM = 0.51f;
																	yM = num;
																	TimeRecive = t;
																}
																else
																{
																	// At 0.1, t = 0.52 in the example geometry. The band
																	// is only 0.074 high and the predicted height
																	// changes between samples, so a flight can pass from
																	// below the band to above it between two reaches. A
																	// pass like that simply goes on to the next reach.
																	t = Mathf.Abs(Mathf.Abs(transform.position.x + 0.1f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
																	num = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
																	if (num > transform.position.y + 0.194f && num <= transform.position.y + 0.268f)
																	{
																		state = "Stand";
																		xM = 0.51f;
																		yM = num;
																		TimeRecive = t;
																	}
																	else
																	{
																		// At 0.15, t = 0.495, and at 0.2, t = 0.47, in the
																		// example geometry; these are still later samples
																		// than the 0.44 Receive reach.
																		t = Mathf.Abs(Mathf.Abs(transform.position.x + 0.15f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
																		num = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
																		if (num > transform.position.y + 0.194f && num <= transform.position.y + 0.268f)
																		{
																			state = "Stand";
																			xM = 0.51f;
																			yM = num;
																			TimeRecive = t;
																		}
																		else
																		{
																			t = Mathf.Abs(Mathf.Abs(transform.position.x + 0.2f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
																			num = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
																			if (num > transform.position.y + 0.194f && num <= transform.position.y + 0.268f)
																			{
																				state = "Stand";
																				xM = 0.51f;
																				yM = num;
																				TimeRecive = t;
																			}
																			else
																			{
																				// 0.25 is the outermost reach of the 0.51 group,
																				// with t = 0.445 in the example geometry, close to
																				// the Receive reach 0.44. The group's band starts at
																				// y + 0.194, however, so a height that failed there
																				// as too high may pass here.
																				t = Mathf.Abs(Mathf.Abs(transform.position.x + 0.25f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
																				num = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
																				if (num > transform.position.y + 0.194f && num <= transform.position.y + 0.268f)
																				{
																					state = "Stand";
																					xM = 0.51f;
																					yM = num;
																					TimeRecive = t;
																				}
																				else
																				{
																					// The last Stand sample is 0.02 left of the player,
																					// behind it in this half and the only negative
																					// offset so far. The gap is |x - 0.02 - x2|, and in
																					// the example geometry t = 1.16 / 2 = 0.58, the
																					// latest sample in the cascade up to this point.
																					t = Mathf.Abs(Mathf.Abs(transform.position.x - 0.02f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
																					num = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
																					// If this sample misses the Stand band, its num is
																					// reused at once by the "Dive_B" test, so the order
																					// of these two tests fixes how heights are split. A
																					// num in (y + 0.194, y + 0.268] gives a stand, y +
																					// 0.3 or more gives a backward dive, and (y + 0.268,
																					// y + 0.3) or anything lower falls through to the
																					// foot reaches.
																					if (num > transform.position.y + 0.194f && num <= transform.position.y + 0.268f)
																					{
																						state = "Stand";
																						xM = 0.51f;
																						yM = num;
																						TimeRecive = t;
																					}
																					else if (num >= transform.position.y + 0.3f)
																					{
																						// A ball predicted at least 0.3 above the player at
																						// the point just behind it gives "Dive_B". Only
																						// TimeRecive is written, holding the t to that point
																						// (0.58 in the example geometry). xM keeps its
																						// earlier value, and yM stays 0 from the reset.
																						state = "Dive_B";
																						TimeRecive = t;
																					}
																					else
																					{
																						// Foot reaches come next, in the order 0.47, 0.35,
																						// 0.4, 0.53, 0.6 and 0.66, all with the band [y -
																						// 0.46, y - 0.15] used at 0.28. The order is not by
																						// distance, so when several fit, 0.47 wins over the
																						// nearer 0.35 and 0.4. In the example geometry t =
																						// 0.67 / 2 = 0.335.
																						t = Mathf.Abs(Mathf.Abs(transform.position.x + 0.47f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
																						num = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
																						if (num >= transform.position.y - 0.46f && num <= transform.position.y - 0.15f)
																						{
																							state = "Foot";
																							animPlay = true;
																							xM = 0.47f;
																							yM = num;
																							TimeRecive = t;
																						}
																						else
																						{
																							// 0.35 was already tried as a Receive reach. At the
																							// same reach t is the same (0.395 in the example
																							// geometry), so num is identical to the Receive
																							// test. A num that failed there by being at or below
																							// y - 0.15 can still pass the Foot band here.
																							t = Mathf.Abs(Mathf.Abs(transform.position.x + 0.35f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
																							num = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
																							if (num >= transform.position.y - 0.46f && num <= transform.position.y - 0.15f)
																							{
																								state = "Foot";
																								animPlay = true;
																								xM = 0.35f;
																								yM = num;
																								TimeRecive = t;
																							}
																							else
																							{
																								// 0.4 gives t = 0.37 in the example geometry. It and
																								// 0.35 are tried only after 0.47 misses, so a low
																								// ball that would fit all three is stored with xM
																								// 0.47.
																								t = Mathf.Abs(Mathf.Abs(transform.position.x + 0.4f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
																								num = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
																								if (num >= transform.position.y - 0.46f && num <= transform.position.y - 0.15f)
																								{
																									state = "Foot";
																									animPlay = true;
																									xM = 0.4f;
																									yM = num;
																									TimeRecive = t;
																								}
																								else
																								{
																									// 0.53 and then 0.6 step beyond the 0.44 Receive
																									// limit, with t = 0.305 and 0.27 in the example
																									// geometry. Sampling earlier in the flight catches a
																									// ball that is low here but would be lower still
																									// nearer the player.
																									t = Mathf.Abs(Mathf.Abs(transform.position.x + 0.53f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
																									num = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
																									if (num >= transform.position.y - 0.46f && num <= transform.position.y - 0.15f)
																									{
																										state = "Foot";
																										animPlay = true;
																										xM = 0.53f;
																										yM = num;
																										TimeRecive = t;
																									}
																									else
																									{
																										t = Mathf.Abs(Mathf.Abs(transform.position.x + 0.6f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
																										num = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
																										if (num >= transform.position.y - 0.46f && num <= transform.position.y - 0.15f)
																										{
																											state = "Foot";
																											animPlay = true;
																											xM = 0.6f;
																											yM = num;
																											TimeRecive = t;
																										}
																										else
																										{
																											// 0.66 is the last Foot reach, with t = 0.24 in the
																											// example geometry. If it misses, its num is kept
																											// unchanged for the dive gate and the first dive
																											// test that follow, neither of which recomputes it.
																											t = Mathf.Abs(Mathf.Abs(transform.position.x + 0.66f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
																											num = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
																											if (num >= transform.position.y - 0.46f && num <= transform.position.y - 0.15f)
																											{
																												state = "Foot";
																												animPlay = true;
																												xM = 0.66f;
																												yM = num;
																												TimeRecive = t;
																											}
																											else if (num < y + 0.09f && Mathf.Abs(x - passor.transform.position.x) > 2.47f)
																											{
																												// Forward dives run only when num at 0.66 is below y
																												// + 0.09 and the player's x is more than 2.47 from
																												// passor's x. If either test fails, nothing more
																												// runs and the call ends as "Receive" with
																												// TimeRecive 0. This first test reuses num from 0.66
																												// with the band [y - 0.18, y + 0.09], which reaches
																												// above the Foot band. A ball at y - 0.1 there
																												// therefore dives at 0.66.
																												if (num >= y - 0.18f && num <= y + 0.09f)
																												{
																													state = "Dive_F";
																													xM = 0.66f;
																													yM = num;
																													TimeRecive = t;
																												}
																												else
																												{
																													// Far-dive search. It starts at reach 1.844 and
																													// compares num with that reach's band. Above the
																													// band leads to nearer reaches, below it leads to
																													// farther ones, and inside it ends the search.
																													// Trace: player (0, 0), passor x -3, ball (3, 1),
																													// velocity (-2, -1), so |vx| 2 and vy -1. Every
																													// earlier reach is far too low (num -6.878 at 0.66).
																													// Here t = |1.844 - 3| / 2 = 0.578 and num = 1 -
																													// |-0.578 - 1.637| = -1.215.
																													t = Mathf.Abs(x + 1.844f - x2) / (magnitude * Mathf.Cos(theta));
																													num = y2 - Mathf.Abs(magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
																													// The band here is [y - 0.485, y - 0.464], only
																													// 0.021 high. In the trace, -1.215 lies below it, so
																													// the "above" branch is skipped and control goes to
																													// the else branch that tries 2.283. If the
																													// prediction falls as t grows, a farther reach is
																													// met earlier and is therefore higher.
																													if (num >= y - 0.485f && num <= y - 0.464f)
																													{
																														state = "Dive_F";
																														xM = 1.844f;
																														yM = num;
																														TimeRecive = t;
																													}
																													else if (num > y - 0.464f)
																													{
																														// Reached when num at 1.844 is above y - 0.464. The
																														// next sample is nearer, at 1.426, with a much
																														// taller band reaching up to y - 0.334. When height
																														// falls as t grows, a nearer reach is met later and
																														// therefore lower, which is why an over-high ball is
																														// chased inward.
																														t = Mathf.Abs(x + 1.426f - x2) / (magnitude * Mathf.Cos(theta));
																														num = y2 - Mathf.Abs(magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
																														// Inside [y - 0.485, y - 0.334] the dive is made at
																														// 1.426. Above it, the search moves nearer to 1.076.
																														// Below y - 0.485 it jumps out to 1.557 in the else
																														// branch further down, between 1.426 and the 1.844
																														// already found too high.
																														if (num >= y - 0.485f && num <= y - 0.334f)
																														{
																															state = "Dive_F";
																															xM = 1.426f;
																															yM = num;
																															TimeRecive = t;
																														}
																														else if (num > y - 0.334f)
																														{
																															// 1.076 moves the band up to [y - 0.288, y - 0.073].
																															// The three outcomes again split the search: inside
																															// ends it, above moves in to 0.91, and below goes to
																															// 1.229, between 1.076 and the 1.426 already found
																															// too high.
																															t = Mathf.Abs(x + 1.076f - x2) / (magnitude * Mathf.Cos(theta));
																															num = y2 - Mathf.Abs(magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
																															if (num >= y - 0.288f && num <= y - 0.073f)
																															{
																																state = "Dive_F";
																																xM = 1.076f;
																																yM = num;
																																TimeRecive = t;
																															}
																															else if (num > y - 0.073f)
																															{
																																// 0.91 uses [y - 0.241, y - 0.036]. Above it, the
																																// search keeps moving in to 0.594. Below it, the
																																// chain 0.928 to 1.061 runs, since that stretch lies
																																// between 0.91, found too low, and 1.076, found too
																																// high.
																																t = Mathf.Abs(x + 0.91f - x2) / (magnitude * Mathf.Cos(theta));
																																num = y2 - Mathf.Abs(magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
																																if (num >= y - 0.241f && num <= y - 0.036f)
																																{
																																	state = "Dive_F";
																																	xM = 0.91f;
																																	yM = num;
																																	TimeRecive = t;
																																}
																																else if (num > y - 0.036f)
																																{
																																	// 0.594 is the nearest reach the far-dive search
																																	// samples, and its band [y - 0.23, y] tops out at
																																	// the player's own height. From here on no
																																	// above/below split is made. A miss at 0.594, high
																																	// or low, walks outward through 0.65, 0.7, 0.708,
																																	// 0.777, 0.809, 0.817 and 0.833 until a band holds.
																																	t = Mathf.Abs(x + 0.594f - x2) / (magnitude * Mathf.Cos(theta));
																																	num = y2 - Mathf.Abs(magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
																																	if (num >= y - 0.23f && num <= y)
																																	{
																																		state = "Dive_F";
																																		xM = 0.594f;
																																		yM = num;
																																		TimeRecive = t;
																																	}
																																	else
																																	{
																																		// 0.65 uses [y - 0.168, y]. This chain takes the
																																		// first reach that fits in listed order, and the
																																		// list rises steadily, so when several fit the
																																		// nearest one wins.
																																		t = Mathf.Abs(x + 0.65f - x2) / (magnitude * Mathf.Cos(theta));
																																		num = y2 - Mathf.Abs(magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
																																		if (num >= y - 0.168f && num <= y)
																																		{
																																			state = "Dive_F";
																																			xM = 0.65f;
																																			yM = num;
																																			TimeRecive = t;
																																		}
																																		else
																																		{
																																			// 0.7 uses [y - 0.194, y], and 0.708 next narrows it
																																			// to [y - 0.177, y]. The bands overlap almost
																																			// entirely, so whether a flight matches depends
																																			// mostly on the t at which each reach samples it;
																																			// 0.708 adds only 0.004 to the 0.7 t at |vx| 2.
																																			t = Mathf.Abs(x + 0.7f - x2) / (magnitude * Mathf.Cos(theta));
																																			num = y2 - Mathf.Abs(magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
																																			if (num >= y - 0.194f && num <= y)
																																			{
																																				state = "Dive_F";
																																				xM = 0.7f;
																																				yM = num;
																																				TimeRecive = t;
																																			}
																																			else
																																			{
																																				t = Mathf.Abs(x + 0.708f - x2) / (magnitude * Mathf.Cos(theta));
																																				num = y2 - Mathf.Abs(magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
																																				if (num >= y - 0.177f && num <= y)
																																				{
																																					state = "Dive_F";
																																					xM = 0.708f;
																																					yM = num;
																																					TimeRecive = t;
																																				}
																																				else
																																				{
																																					// 0.777 uses [y - 0.174, y]. From 0.809 on the top
																																					// edge drops to y - 0.011, so after this point a
																																					// ball predicted at exactly the player's height no
																																					// longer qualifies.
																																					t = Mathf.Abs(x + 0.777f - x2) / (magnitude * Mathf.Cos(theta));
																																					num = y2 - Mathf.Abs(magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
																																					if (num >= y - 0.174f && num <= y)
																																					{
																																						state = "Dive_F";
																																						xM = 0.777f;
																																						yM = num;
																																						TimeRecive = t;
																																					}
																																					else
																																					{
																																						t = Mathf.Abs(x + 0.809f - x2) / (magnitude * Mathf.Cos(theta));
																																						num = y2 - Mathf.Abs(magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
																																						if (num >= y - 0.21f && num <= y - 0.011f)
																																						{
																																							state = "Dive_F";
																																							xM = 0.809f;
																																							yM = num;
																																							TimeRecive = t;
																																						}
																																						else
																																						{
																																							// 0.809 takes [y - 0.21, y - 0.011], 0.817 widens it
																																							// down to y - 0.24, and 0.833 next to y - 0.241. The
																																							// top edge stays fixed while the floor sinks.
																																							t = Mathf.Abs(x + 0.817f - x2) / (magnitude * Mathf.Cos(theta));
																																							num = y2 - Mathf.Abs(magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
																																							if (num >= y - 0.24f && num <= y - 0.011f)
																																							{
																																								state = "Dive_F";
																																								xM = 0.817f;
																																								yM = num;
																																								TimeRecive = t;
																																							}
																																							else
																																							{
																																								// 0.833 ends this chain. If it misses too, no field
																																								// is written. The nested blocks close and control
																																								// reaches the Dive_F check after the search with
																																								// state still "Receive", so the near-dive chain
																																								// runs.
																																								t = Mathf.Abs(x + 0.833f - x2) / (magnitude * Mathf.Cos(theta));
																																								num = y2 - Mathf.Abs(magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
																																								if (num >= y - 0.241f && num <= y - 0.011f)
																																								{
																																									state = "Dive_F";
																																									xM = 0.833f;
																																									yM = num;
																																									TimeRecive = t;
																																								}
																																							}
																																						}
																																					}
																																				}
																																			}
																																		}
																																	}
																																}
																																else
																																{
																																	// Reached when num at 0.91 is below y - 0.241. The
																																	// search goes outward instead, starting at 0.928
																																	// with [y - 0.27, y - 0.036], and then walks 0.933,
																																	// 0.985, 1.021, 1.043, 1.052 and 1.061. All of these
																																	// lie between 0.91, too low, and 1.076, too high.
																																	t = Mathf.Abs(x + 0.928f - x2) / (magnitude * Mathf.Cos(theta));
																																	num = y2 - Mathf.Abs(magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
																																	if (num >= y - 0.27f && num <= y - 0.036f)
																																	{
																																		state = "Dive_F";
																																		xM = 0.928f;
																																		yM = num;
																																		TimeRecive = t;
																																	}
																																	else
																																	{
																																		// 0.933 takes [y - 0.254, y - 0.049], and 0.985 next
																																		// narrows the band to [y - 0.196, y - 0.035]. In
																																		// this chain the floors do not move in one
																																		// direction, so each band is checked on its own and
																																		// none contains another.
																																		t = Mathf.Abs(x + 0.933f - x2) / (magnitude * Mathf.Cos(theta));
																																		num = y2 - Mathf.Abs(magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
																																		if (num >= y - 0.254f && num <= y - 0.049f)
																																		{
																																			state = "Dive_F";
																																			xM = 0.933f;
																																			yM = num;
																																			TimeRecive = t;
																																		}
																																		else
																																		{
																																			t = Mathf.Abs(x + 0.985f - x2) / (magnitude * Mathf.Cos(theta));
																																			num = y2 - Mathf.Abs(magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
																																			if (num >= y - 0.196f && num <= y - 0.035f)
																																			{
																																				state = "Dive_F";
																																				xM = 0.985f;
																																				yM = num;
																																				TimeRecive = t;
																																			}
																																			else
																																			{
																																				// 1.021 takes [y - 0.237, y - 0.069], and 1.043
																																				// keeps the same top with a floor of y - 0.28. At
																																				// |vx| 2 the 0.022 step between them changes t by
																																				// 0.011.
																																				t = Mathf.Abs(x + 1.021f - x2) / (magnitude * Mathf.Cos(theta));
																																				num = y2 - Mathf.Abs(magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
																																				if (num >= y - 0.237f && num <= y - 0.069f)
																																				{
																																					state = "Dive_F";
																																					xM = 1.021f;
																																					yM = num;
																																					TimeRecive = t;
																																				}
																																				else
																																				{
																																					t = Mathf.Abs(x + 1.043f - x2) / (magnitude * Mathf.Cos(theta));
																																					num = y2 - Mathf.Abs(magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
																																					if (num >= y - 0.28f && num <= y - 0.069f)
																																					{
																																						state = "Dive_F";
																																						xM = 1.043f;
																																						yM = num;
																																						TimeRecive = t;
																																					}
																																					else
																																					{
																																						// 1.052 takes [y - 0.282, y - 0.063]. The last
																																						// reach, 1.061, takes [y - 0.285, y - 0.069], and a
																																						// miss there leaves state at "Receive" for the
																																						// near-dive chain.
																																						t = Mathf.Abs(x + 1.052f - x2) / (magnitude * Mathf.Cos(theta));
																																						num = y2 - Mathf.Abs(magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
																																						if (num >= y - 0.282f && num <= y - 0.063f)
																																						{
																																							state = "Dive_F";
																																							xM = 1.052f;
																																							yM = num;
																																							TimeRecive = t;
																																						}
																																						else
																																						{
																																							t = Mathf.Abs(x + 1.061f - x2) / (magnitude * Mathf.Cos(theta));
																																							num = y2 - Mathf.Abs(magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
																																							if (num >= y - 0.285f && num <= y - 0.069f)
																																							{
																																								state = "Dive_F";
																																								xM = 1.061f;
																																								yM = num;
																																								TimeRecive = t;
																																							}
																																						}
																																					}
																																				}
																																			}
																																		}
																																	}
																																}
																															}
																															else
																															{
																																// Reached when num at 1.076 is below y - 0.288. The
																																// next sample is farther out, at 1.229, with [y -
																																// 0.297, y - 0.142]. Above it, the chain 1.087 to
																																// 1.202 runs between 1.076 and 1.229. Below it, the
																																// chain 1.282 to 1.424 runs between 1.229 and 1.426.
																																t = Mathf.Abs(x + 1.229f - x2) / (magnitude * Mathf.Cos(theta));
																																num = y2 - Mathf.Abs(magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
																																if (num >= y - 0.297f && num <= y - 0.142f)
																																{
																																	state = "Dive_F";
																																	xM = 1.229f;
																																	yM = num;
																																	TimeRecive = t;
																																}
																																else if (num > y - 0.142f)
																																{
																																	// 1.087 is sampled with [y - 0.292, y - 0.075], and
																																	// a match stores xM as 1.0877. After it the chain
																																	// continues through 1.094, 1.114, 1.119, 1.152,
																																	// 1.184 and 1.202.
																																	t = Mathf.Abs(x + 1.087f - x2) / (magnitude * Mathf.Cos(theta));
																																	num = y2 - Mathf.Abs(magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
																																	if (num >= y - 0.292f && num <= y - 0.075f)
																																	{
																																		state = "Dive_F";
																																		xM = 1.0877f;
																																		yM = num;
																																		TimeRecive = t;
																																	}
																																	else
																																	{
																																		t = Mathf.Abs(x + 1.094f - x2) / (magnitude * Mathf.Cos(theta));
																																		num = y2 - Mathf.Abs(magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
																																		if (num >= y - 0.286f && num <= y - 0.08f)
																																		{
																																			state = "Dive_F";
																																			xM = 1.094f;
																																			yM = num;
																																			TimeRecive = t;
																																		}
																																		else
																																		{
																																			// 1.094 uses [y - 0.286, y - 0.08], 1.114 uses [y -
																																			// 0.297, y - 0.09], and 1.119 uses [y - 0.249, y -
																																			// 0.092]. The floors go down and then up again, so a
																																			// num rejected at one reach can still be accepted at
																																			// the next purely through the band.
																																			t = Mathf.Abs(x + 1.114f - x2) / (magnitude * Mathf.Cos(theta));
																																			num = y2 - Mathf.Abs(magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
																																			if (num >= y - 0.297f && num <= y - 0.09f)
																																			{
																																				state = "Dive_F";
																																				xM = 1.114f;
																																				yM = num;
																																				TimeRecive = t;
																																			}
																																			else
																																			{
																																				t = Mathf.Abs(x + 1.119f - x2) / (magnitude * Mathf.Cos(theta));
																																				num = y2 - Mathf.Abs(magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
																																				if (num >= y - 0.249f && num <= y - 0.092f)
																																				{
																																					state = "Dive_F";
																																					xM = 1.119f;
																																					yM = num;
																																					TimeRecive = t;
																																				}
																																				else
																																				{
																																					// 1.152 uses [y - 0.232, y - 0.107] and 1.184 uses
																																					// [y - 0.321, y - 0.125]. The last, 1.202, uses [y -
																																					// 0.287, y - 0.148]; a miss there ends the far-dive
																																					// search as "Receive".
																																					t = Mathf.Abs(x + 1.152f - x2) / (magnitude * Mathf.Cos(theta));
																																					num = y2 - Mathf.Abs(magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
																																					if (num >= y - 0.232f && num <= y - 0.107f)
																																					{
																																						state = "Dive_F";
																																						xM = 1.152f;
																																						yM = num;
																																						TimeRecive = t;
																																					}
																																					else
																																					{
																																						t = Mathf.Abs(x + 1.184f - x2) / (magnitude * Mathf.Cos(theta));
																																						num = y2 - Mathf.Abs(magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
																																						if (num >= y - 0.321f && num <= y - 0.125f)
																																						{
																																							state = "Dive_F";
																																							xM = 1.184f;
																																							yM = num;
																																							TimeRecive = t;
																																						}
																																						else
																																						{
																																							t = Mathf.Abs(x + 1.202f - x2) / (magnitude * Mathf.Cos(theta));
																																							num = y2 - Mathf.Abs(magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
																																							if (num >= y - 0.287f && num <= y - 0.148f)
																																							{
																																								state = "Dive_F";
																																								xM = 1.202f;
																																								yM = num;
																																								TimeRecive = t;
																																							}
																																						}
																																					}
																																				}
																																			}
																																		}
																																	}
																																}
																																else
																																{
																																	// Below 1.229's band the search moves out to 1.282
																																	// with [y - 0.315, y - 0.194], then 1.285, 1.296,
																																	// 1.35, 1.376, 1.409 and 1.424. The chain stops just
																																	// short of 1.426, where num was above y - 0.334.
																																	t = Mathf.Abs(x + 1.282f - x2) / (magnitude * Mathf.Cos(theta));
																																	num = y2 - Mathf.Abs(magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
																																	if (num >= y - 0.315f && num <= y - 0.194f)
																																	{
																																		state = "Dive_F";
																																		xM = 1.282f;
																																		yM = num;
																																		TimeRecive = t;
																																	}
																																	else
																																	{
																																		t = Mathf.Abs(x + 1.285f - x2) / (magnitude * Mathf.Cos(theta));
																																		num = y2 - Mathf.Abs(magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
																																		if (num >= y - 0.386f && num <= y - 0.19f)
																																		{
																																			state = "Dive_F";
																																			xM = 1.285f;
																																			yM = num;
																																			TimeRecive = t;
																																		}
																																		else
																																		{
																																			t = Mathf.Abs(x + 1.296f - x2) / (magnitude * Mathf.Cos(theta));
																																			num = y2 - Mathf.Abs(magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
																																			if (num >= y - 0.377f && num <= y - 0.192f)
																																			{
																																				state = "Dive_F";
																																				xM = 1.296f;
																																				yM = num;
																																				TimeRecive = t;
																																			}
																																			else
																																			{
																																				// 1.35 uses [y - 0.388, y - 0.236]. The band then
																																				// drops to [y - 0.471, y - 0.376] at 1.376. 1.409
																																				// takes [y - 0.489, y - 0.326], the one floor below
																																				// the usual y - 0.485.
																																				t = Mathf.Abs(x + 1.35f - x2) / (magnitude * Mathf.Cos(theta));
																																				num = y2 - Mathf.Abs(magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
																																				if (num >= y - 0.388f && num <= y - 0.236f)
																																				{
																																					state = "Dive_F";
																																					xM = 1.35f;
																																					yM = num;
																																					TimeRecive = t;
																																				}
																																				else
																																				{
																																					t = Mathf.Abs(x + 1.376f - x2) / (magnitude * Mathf.Cos(theta));
																																					num = y2 - Mathf.Abs(magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
																																					if (num >= y - 0.471f && num <= y - 0.376f)
																																					{
																																						state = "Dive_F";
																																						xM = 1.376f;
																																						yM = num;
																																						TimeRecive = t;
																																					}
																																					else
																																					{
																																						t = Mathf.Abs(x + 1.409f - x2) / (magnitude * Mathf.Cos(theta));
																																						num = y2 - Mathf.Abs(magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
																																						if (num >= y - 0.489f && num <= y - 0.326f)
																																						{
																																							state = "Dive_F";
																																							xM = 1.409f;
																																							yM = num;
																																							TimeRecive = t;
																																						}
																																						else
																																						{
																																							// 1.424 uses [y - 0.485, y - 0.338] and closes this
																																							// chain. A miss leaves state "Receive" and hands
																																							// over to the near-dive chain.
																																							t = Mathf.Abs(x + 1.424f - x2) / (magnitude * Mathf.Cos(theta));
																																							num = y2 - Mathf.Abs(magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
																																							if (num >= y - 0.485f && num <= y - 0.338f)
																																							{
																																								state = "Dive_F";
																																								xM = 1.424f;
																																								yM = num;
																																								TimeRecive = t;
																																							}
																																						}
																																					}
																																				}
																																			}
																																		}
																																	}
																																}
																															}
																														}
																														else
																														{
																															// Reached when num at 1.426 is below y - 0.485. The
																															// search moves out to 1.557 with the thin [y -
																															// 0.485, y - 0.464] band. Above it the next sample
																															// is 1.498, and below it 1.69.
																															t = Mathf.Abs(x + 1.557f - x2) / (magnitude * Mathf.Cos(theta));
																															num = y2 - Mathf.Abs(magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
																															if (num >= y - 0.485f && num <= y - 0.464f)
																															{
																																state = "Dive_F";
																																xM = 1.557f;
																																yM = num;
																																TimeRecive = t;
																															}
																															else if (num > y - 0.464f)
																															{
																																// 1.498 uses [y - 0.485, y - 0.4]. Above it, the
																																// 1.442 to 1.491 chain runs between 1.426 and 1.498.
																																// Below it, the 1.511 to 1.538 chain runs between
																																// 1.498 and 1.557.
																																t = Mathf.Abs(x + 1.498f - x2) / (magnitude * Mathf.Cos(theta));
																																num = y2 - Mathf.Abs(magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
																																if (num >= y - 0.485f && num <= y - 0.4f)
																																{
																																	state = "Dive_F";
																																	xM = 1.498f;
																																	yM = num;
																																	TimeRecive = t;
																																}
																																else if (num > y - 0.4f)
																																{
																																	// From 1.442 on, the floor stays at y - 0.485 while
																																	// the top falls from y - 0.358 through y - 0.373 and
																																	// y - 0.386 to y - 0.393 over 1.442, 1.459, 1.472
																																	// and 1.485. 1.491 repeats 1.485's band.
																																	t = Mathf.Abs(x + 1.442f - x2) / (magnitude * Mathf.Cos(theta));
																																	num = y2 - Mathf.Abs(magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
																																	if (num >= y - 0.485f && num <= y - 0.358f)
																																	{
																																		state = "Dive_F";
																																		xM = 1.442f;
																																		yM = num;
																																		TimeRecive = t;
																																	}
																																	else
																																	{
																																		t = Mathf.Abs(x + 1.459f - x2) / (magnitude * Mathf.Cos(theta));
																																		num = y2 - Mathf.Abs(magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
																																		if (num >= y - 0.485f && num <= y - 0.373f)
																																		{
																																			state = "Dive_F";
																																			xM = 1.459f;
																																			yM = num;
																																			TimeRecive = t;
																																		}
																																		else
																																		{
																																			t = Mathf.Abs(x + 1.472f - x2) / (magnitude * Mathf.Cos(theta));
																																			num = y2 - Mathf.Abs(magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
																																			if (num >= y - 0.485f && num <= y - 0.386f)
																																			{
																																				state = "Dive_F";
																																				xM = 1.472f;
																																				yM = num;
																																				TimeRecive = t;
																																			}
																																			else
																																			{
																																				t = Mathf.Abs(x + 1.485f - x2) / (magnitude * Mathf.Cos(theta));
																																				num = y2 - Mathf.Abs(magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
																																				if (num >= y - 0.485f && num <= y - 0.393f)
																																				{
																																					state = "Dive_F";
																																					xM = 1.485f;
																																					yM = num;
																																					TimeRecive = t;
																																				}
																																				else
																																				{
																																					t = Mathf.Abs(x + 1.491f - x2) / (magnitude * Mathf.Cos(theta));
																																					num = y2 - Mathf.Abs(magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
																																					if (num >= y - 0.485f && num <= y - 0.393f)
																																					{
																																						state = "Dive_F";
																																						xM = 1.491f;
																																						yM = num;
																																						TimeRecive = t;
																																					}
																																				}
																																			}
																																		}
																																	}
																																}
																																else
																																{
																																	// 1.511 uses [y - 0.485, y - 0.4], and 1.524 lowers
																																	// the top to y - 0.417. Then 1.534, 1.536 and 1.538
																																	// all use a top of y - 0.433. Three reaches 0.002
																																	// apart with one band give three nearly equal
																																	// samples.
																																	t = Mathf.Abs(x + 1.511f - x2) / (magnitude * Mathf.Cos(theta));
																																	num = y2 - Mathf.Abs(magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
																																	if (num >= y - 0.485f && num <= y - 0.4f)
																																	{
																																		state = "Dive_F";
																																		xM = 1.511f;
																																		yM = num;
																																		TimeRecive = t;
																																	}
																																	else
																																	{
																																		t = Mathf.Abs(x + 1.524f - x2) / (magnitude * Mathf.Cos(theta));
																																		num = y2 - Mathf.Abs(magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
																																		if (num >= y - 0.485f && num <= y - 0.417f)
																																		{
																																			state = "Dive_F";
																																			xM = 1.524f;
																																			yM = num;
																																			TimeRecive = t;
																																		}
																																		else
																																		{
																																			t = Mathf.Abs(x + 1.534f - x2) / (magnitude * Mathf.Cos(theta));
																																			num = y2 - Mathf.Abs(magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
																																			if (num >= y - 0.485f && num <= y - 0.433f)
																																			{
																																				state = "Dive_F";
																																				xM = 1.534f;
																																				yM = num;
																																				TimeRecive = t;
																																			}
																																			else
																																			{
																																				t = Mathf.Abs(x + 1.536f - x2) / (magnitude * Mathf.Cos(theta));
																																				num = y2 - Mathf.Abs(magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
																																				if (num >= y - 0.485f && num <= y - 0.433f)
																																				{
																																					state = "Dive_F";
																																					xM = 1.536f;
																																					yM = num;
																																					TimeRecive = t;
																																				}
																																				else
																																				{
																																					t = Mathf.Abs(x + 1.538f - x2) / (magnitude * Mathf.Cos(theta));
																																					num = y2 - Mathf.Abs(magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
																																					if (num >= y - 0.485f && num <= y - 0.433f)
																																					{
																																						state = "Dive_F";
																																						xM = 1.538f;
																																						yM = num;
																																						TimeRecive = t;
																																					}
																																				}
																																			}
																																		}
																																	}
																																}
																															}
																															else
																															{
																																// Reached when num at 1.557 is below y - 0.485, so
																																// 1.69 is tried with the thin band. Above it, the
																																// 1.576 chain runs between 1.557 and 1.69. Below it,
																																// the 1.714 chain runs between 1.69 and 1.844.
																																t = Mathf.Abs(x + 1.69f - x2) / (magnitude * Mathf.Cos(theta));
																																num = y2 - Mathf.Abs(magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
																																if (num >= y - 0.485f && num <= y - 0.464f)
																																{
																																	state = "Dive_F";
																																	xM = 1.69f;
																																	yM = num;
																																	TimeRecive = t;
																																}
																																else if (num > y - 0.464f)
																																{
																																	// In the 1.576 chain every band is [y - 0.485, y -
																																	// 0.433], 0.052 high. The reaches are tried as
																																	// listed: 1.576, 1.594, 1.625, 1.632, 1.641, 1.657,
																																	// 1.674 and then 1.672.
																																	t = Mathf.Abs(x + 1.576f - x2) / (magnitude * Mathf.Cos(theta));
																																	num = y2 - Mathf.Abs(magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
																																	if (num >= y - 0.485f && num <= y - 0.433f)
																																	{
																																		state = "Dive_F";
																																		xM = 1.576f;
																																		yM = num;
																																		TimeRecive = t;
																																	}
																																	else
																																	{
																																		t = Mathf.Abs(x + 1.594f - x2) / (magnitude * Mathf.Cos(theta));
																																		num = y2 - Mathf.Abs(magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
																																		if (num >= y - 0.485f && num <= y - 0.433f)
																																		{
																																			state = "Dive_F";
																																			xM = 1.594f;
																																			yM = num;
																																			TimeRecive = t;
																																		}
																																		else
																																		{
																																			t = Mathf.Abs(x + 1.625f - x2) / (magnitude * Mathf.Cos(theta));
																																			num = y2 - Mathf.Abs(magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
																																			if (num >= y - 0.485f && num <= y - 0.433f)
																																			{
																																				state = "Dive_F";
																																				xM = 1.625f;
																																				yM = num;
																																				TimeRecive = t;
																																			}
																																			else
																																			{
																																				t = Mathf.Abs(x + 1.632f - x2) / (magnitude * Mathf.Cos(theta));
																																				num = y2 - Mathf.Abs(magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
																																				if (num >= y - 0.485f && num <= y - 0.433f)
																																				{
																																					state = "Dive_F";
																																					xM = 1.632f;
																																					yM = num;
																																					TimeRecive = t;
																																				}
																																				else
																																				{
																																					t = Mathf.Abs(x + 1.641f - x2) / (magnitude * Mathf.Cos(theta));
																																					num = y2 - Mathf.Abs(magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
																																					if (num >= y - 0.485f && num <= y - 0.433f)
																																					{
																																						state = "Dive_F";
																																						xM = 1.641f;
																																						yM = num;
																																						TimeRecive = t;
																																					}
																																					else
																																					{
																																						t = Mathf.Abs(x + 1.657f - x2) / (magnitude * Mathf.Cos(theta));
																																						num = y2 - Mathf.Abs(magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
																																						if (num >= y - 0.485f && num <= y - 0.433f)
																																						{
																																							state = "Dive_F";
																																							xM = 1.657f;
																																							yM = num;
																																							TimeRecive = t;
																																						}
																																						else
																																						{
																																							t = Mathf.Abs(x + 1.674f - x2) / (magnitude * Mathf.Cos(theta));
																																							num = y2 - Mathf.Abs(magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
																																							if (num >= y - 0.485f && num <= y - 0.433f)
																																							{
																																								state = "Dive_F";
																																								xM = 1.674f;
																																								yM = num;
																																								TimeRecive = t;
																																							}
																																							else
																																							{
																																								t = Mathf.Abs(x + 1.672f - x2) / (magnitude * Mathf.Cos(theta));
																																								num = y2 - Mathf.Abs(magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
																																								if (num >= y - 0.485f && num <= y - 0.433f)
																																								{
																																									state = "Dive_F";
																																									xM = 1.672f;
																																									yM = num;
																																									TimeRecive = t;
																																								}
																																							}
																																						}
																																					}
																																				}
																																			}
																																		}
																																	}
																																}
																																else
																																{
																																	// The 1.714 chain runs 1.714, 1.751, 1.75, 1.8,
																																	// 1.817, 1.837, 1.839 and 1.841 with the same [y -
																																	// 0.485, y - 0.433] band. A miss at 1.841 leaves
																																	// "Receive", and the near-dive stage after the
																																	// search runs.
																																	t = Mathf.Abs(x + 1.714f - x2) / (magnitude * Mathf.Cos(theta));
																																	num = y2 - Mathf.Abs(magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
																																	if (num >= y - 0.485f && num <= y - 0.433f)
																																	{
																																		state = "Dive_F";
																																		xM = 1.714f;
																																		yM = num;
																																		TimeRecive = t;
																																	}
																																	else
																																	{
																																		t = Mathf.Abs(x + 1.751f - x2) / (magnitude * Mathf.Cos(theta));
																																		num = y2 - Mathf.Abs(magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
																																		if (num >= y - 0.485f && num <= y - 0.433f)
																																		{
																																			state = "Dive_F";
																																			xM = 1.751f;
																																			yM = num;
																																			TimeRecive = t;
																																		}
																																		else
																																		{
																																			t = Mathf.Abs(x + 1.75f - x2) / (magnitude * Mathf.Cos(theta));
																																			num = y2 - Mathf.Abs(magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
																																			if (num >= y - 0.485f && num <= y - 0.433f)
																																			{
																																				state = "Dive_F";
																																				xM = 1.75f;
																																				yM = num;
																																				TimeRecive = t;
																																			}
																																			else
																																			{
																																				t = Mathf.Abs(x + 1.8f - x2) / (magnitude * Mathf.Cos(theta));
																																				num = y2 - Mathf.Abs(magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
																																				if (num >= y - 0.485f && num <= y - 0.433f)
																																				{
																																					state = "Dive_F";
																																					xM = 1.8f;
																																					yM = num;
																																					TimeRecive = t;
																																				}
																																				else
																																				{
																																					t = Mathf.Abs(x + 1.817f - x2) / (magnitude * Mathf.Cos(theta));
																																					num = y2 - Mathf.Abs(magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
																																					if (num >= y - 0.485f && num <= y - 0.433f)
																																					{
																																						state = "Dive_F";
																																						xM = 1.817f;
																																						yM = num;
																																						TimeRecive = t;
																																					}
																																					else
																																					{
																																						t = Mathf.Abs(x + 1.837f - x2) / (magnitude * Mathf.Cos(theta));
																																						num = y2 - Mathf.Abs(magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
																																						if (num >= y - 0.485f && num <= y - 0.433f)
																																						{
																																							state = "Dive_F";
																																							xM = 1.837f;
																																							yM = num;
																																							TimeRecive = t;
																																						}
																																						else
																																						{
																																							t = Mathf.Abs(x + 1.839f - x2) / (magnitude * Mathf.Cos(theta));
																																							num = y2 - Mathf.Abs(magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
																																							if (num >= y - 0.485f && num <= y - 0.433f)
																																							{
																																								state = "Dive_F";
																																								xM = 1.839f;
																																								yM = num;
																																								TimeRecive = t;
																																							}
																																							else
																																							{
																																								t = Mathf.Abs(x + 1.841f - x2) / (magnitude * Mathf.Cos(theta));
																																								num = y2 - Mathf.Abs(magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
																																								if (num >= y - 0.485f && num <= y - 0.433f)
																																								{
																																									state = "Dive_F";
																																									xM = 1.841f;
																																									yM = num;
																																									TimeRecive = t;
																																								}
																																							}
																																						}
																																					}
																																				}
																																			}
																																		}
																																	}
																																}
																															}
																														}
																													}
																													else
																													{
																														// Reached when num at 1.844 is below y - 0.485, as
																														// in the trace. 2.283 is farther out, so t is
																														// shorter. Trace: t = |2.283 - 3| / 2 = 0.3585, the
																														// displacement is -0.3585 - 0.6298 = -0.9883, and
																														// num = 0.0117. That is above y - 0.464, so the
																														// search moves in to 2.046. Every band in this
																														// branch is the thin [y - 0.485, y - 0.464].
																														t = Mathf.Abs(x + 2.283f - x2) / (magnitude * Mathf.Cos(theta));
																														num = y2 - Mathf.Abs(magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
																														if (num >= y - 0.485f && num <= y - 0.464f)
																														{
																															state = "Dive_F";
																															xM = 2.283f;
																															yM = num;
																															TimeRecive = t;
																														}
																														else if (num > y - 0.464f)
																														{
																															// Trace at 2.046: t = 0.477 and num = 1 - (0.477 +
																															// 1.1149) = -0.5919. That is below y - 0.485, so the
																															// 1.935 branch is skipped and the else branch tries
																															// 2.192.
																															t = Mathf.Abs(x + 2.046f - x2) / (magnitude * Mathf.Cos(theta));
																															num = y2 - Mathf.Abs(magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
																															if (num >= y - 0.485f && num <= y - 0.464f)
																															{
																																state = "Dive_F";
																																xM = 2.046f;
																																yM = num;
																																TimeRecive = t;
																															}
																															else if (num > y - 0.464f)
																															{
																																// 1.935 is reached when num at 2.046 is above the
																																// band. If it is above again, the 1.857 chain runs.
																																// If it is below, the 1.943 chain runs, which lies
																																// between 1.935 and 2.046.
																																t = Mathf.Abs(x + 1.935f - x2) / (magnitude * Mathf.Cos(theta));
																																num = y2 - Mathf.Abs(magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
																																if (num >= y - 0.485f && num <= y - 0.464f)
																																{
																																	state = "Dive_F";
																																	xM = 1.935f;
																																	yM = num;
																																	TimeRecive = t;
																																}
																																else if (num > y - 0.464f)
																																{
																																	// The 1.857 chain runs 1.857, 1.871, 1.9, 1.91,
																																	// 1.913, 1.923 and 1.931. It lies between 1.844,
																																	// where the ball was too low, and 1.935, where it
																																	// was too high.
																																	t = Mathf.Abs(x + 1.857f - x2) / (magnitude * Mathf.Cos(theta));
																																	num = y2 - Mathf.Abs(magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
																																	if (num >= y - 0.485f && num <= y - 0.464f)
																																	{
																																		state = "Dive_F";
																																		xM = 1.857f;
																																		yM = num;
																																		TimeRecive = t;
																																	}
																																	else
																																	{
																																		t = Mathf.Abs(x + 1.871f - x2) / (magnitude * Mathf.Cos(theta));
																																		num = y2 - Mathf.Abs(magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
																																		if (num >= y - 0.485f && num <= y - 0.464f)
																																		{
																																			state = "Dive_F";
																																			xM = 1.871f;
																																			yM = num;
																																			TimeRecive = t;
																																		}
																																		else
																																		{
																																			t = Mathf.Abs(x + 1.9f - x2) / (magnitude * Mathf.Cos(theta));
																																			num = y2 - Mathf.Abs(magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
																																			if (num >= y - 0.485f && num <= y - 0.464f)
																																			{
																																				state = "Dive_F";
																																				xM = 1.9f;
																																				yM = num;
																																				TimeRecive = t;
																																			}
																																			else
																																			{
																																				t = Mathf.Abs(x + 1.91f - x2) / (magnitude * Mathf.Cos(theta));
																																				num = y2 - Mathf.Abs(magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
																																				if (num >= y - 0.485f && num <= y - 0.464f)
																																				{
																																					state = "Dive_F";
																																					xM = 1.91f;
																																					yM = num;
																																					TimeRecive = t;
																																				}
																																				else
																																				{
																																					t = Mathf.Abs(x + 1.913f - x2) / (magnitude * Mathf.Cos(theta));
																																					num = y2 - Mathf.Abs(magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
																																					if (num >= y - 0.485f && num <= y - 0.464f)
																																					{
																																						state = "Dive_F";
																																						xM = 1.913f;
																																						yM = num;
																																						TimeRecive = t;
																																					}
																																					else
																																					{
																																						t = Mathf.Abs(x + 1.923f - x2) / (magnitude * Mathf.Cos(theta));
																																						num = y2 - Mathf.Abs(magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
																																						if (num >= y - 0.485f && num <= y - 0.464f)
																																						{
																																							state = "Dive_F";
																																							xM = 1.923f;
																																							yM = num;
																																							TimeRecive = t;
																																						}
																																						else
																																						{
																																							t = Mathf.Abs(x + 1.931f - x2) / (magnitude * Mathf.Cos(theta));
																																							num = y2 - Mathf.Abs(magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
																																							if (num >= y - 0.485f && num <= y - 0.464f)
																																							{
																																								state = "Dive_F";
																																								xM = 1.931f;
																																								yM = num;
																																								TimeRecive = t;
																																							}
																																						}
																																					}
																																				}
																																			}
																																		}
																																	}
																																}
																																else
																																{
																																	// The 1.943 chain runs 1.943, 1.963, 1.969, 1.977,
																																	// 1.988, 2.007 and 2.023. It lies between 1.935, too
																																	// low, and 2.046, too high, all with the 0.021-high
																																	// band.
																																	t = Mathf.Abs(x + 1.943f - x2) / (magnitude * Mathf.Cos(theta));
																																	num = y2 - Mathf.Abs(magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
																																	if (num >= y - 0.485f && num <= y - 0.464f)
																																	{
																																		state = "Dive_F";
																																		xM = 1.943f;
																																		yM = num;
																																		TimeRecive = t;
																																	}
																																	else
																																	{
																																		t = Mathf.Abs(x + 1.963f - x2) / (magnitude * Mathf.Cos(theta));
																																		num = y2 - Mathf.Abs(magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
																																		if (num >= y - 0.485f && num <= y - 0.464f)
																																		{
																																			state = "Dive_F";
																																			xM = 1.963f;
																																			yM = num;
																																			TimeRecive = t;
																																		}
																																		else
																																		{
																																			t = Mathf.Abs(x + 1.969f - x2) / (magnitude * Mathf.Cos(theta));
																																			num = y2 - Mathf.Abs(magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
																																			if (num >= y - 0.485f && num <= y - 0.464f)
																																			{
																																				state = "Dive_F";
																																				xM = 1.969f;
																																				yM = num;
																																				TimeRecive = t;
																																			}
																																			else
																																			{
																																				t = Mathf.Abs(x + 1.977f - x2) / (magnitude * Mathf.Cos(theta));
																																				num = y2 - Mathf.Abs(magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
																																				if (num >= y - 0.485f && num <= y - 0.464f)
																																				{
																																					state = "Dive_F";
																																					xM = 1.977f;
																																					yM = num;
																																					TimeRecive = t;
																																				}
																																				else
																																				{
																																					t = Mathf.Abs(x + 1.988f - x2) / (magnitude * Mathf.Cos(theta));
																																					num = y2 - Mathf.Abs(magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
																																					if (num >= y - 0.485f && num <= y - 0.464f)
																																					{
																																						state = "Dive_F";
																																						xM = 1.988f;
																																						yM = num;
																																						TimeRecive = t;
																																					}
																																					else
																																					{
																																						t = Mathf.Abs(x + 2.007f - x2) / (magnitude * Mathf.Cos(theta));
																																						num = y2 - Mathf.Abs(magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
																																						if (num >= y - 0.485f && num <= y - 0.464f)
																																						{
																																							state = "Dive_F";
																																							xM = 2.007f;
																																							yM = num;
																																							TimeRecive = t;
																																						}
																																						else
																																						{
																																							t = Mathf.Abs(x + 2.023f - x2) / (magnitude * Mathf.Cos(theta));
																																							num = y2 - Mathf.Abs(magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
																																							if (num >= y - 0.485f && num <= y - 0.464f)
																																							{
																																								state = "Dive_F";
																																								xM = 2.023f;
																																								yM = num;
																																								TimeRecive = t;
																																							}
																																						}
																																					}
																																				}
																																			}
																																		}
																																	}
																																}
																															}
																															else
																															{
																																// Trace at 2.192: t = 0.404 and num = 1 - (0.404 +
																																// 0.7998) = -0.2038. That is above y - 0.464, so the
																																// 2.069 chain runs next. A num below the band would
																																// instead run the 2.195 chain further down.
																																t = Mathf.Abs(x + 2.192f - x2) / (magnitude * Mathf.Cos(theta));
																																num = y2 - Mathf.Abs(magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
																																if (num >= y - 0.485f && num <= y - 0.464f)
																																{
																																	state = "Dive_F";
																																	xM = 2.192f;
																																	yM = num;
																																	TimeRecive = t;
																																}
																																else if (num > y - 0.464f)
																																{
																																	// Trace through this chain: 2.069 gives -0.5273 and
																																	// 2.083 gives -0.4886, both under y - 0.485. Then
																																	// 2.118 jumps to -0.394, over y - 0.464, and 2.12
																																	// through 2.163 only climb further, to -0.2767. The
																																	// 0.021 band falls between two samples, so this
																																	// chain finds nothing and the trace goes on to the
																																	// near-dive stage.
																																	t = Mathf.Abs(x + 2.069f - x2) / (magnitude * Mathf.Cos(theta));
																																	num = y2 - Mathf.Abs(magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
																																	if (num >= y - 0.485f && num <= y - 0.464f)
																																	{
																																		state = "Dive_F";
																																		xM = 2.069f;
																																		yM = num;
																																		TimeRecive = t;
																																	}
																																	else
																																	{
																																		t = Mathf.Abs(x + 2.083f - x2) / (magnitude * Mathf.Cos(theta));
																																		num = y2 - Mathf.Abs(magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
																																		if (num >= y - 0.485f && num <= y - 0.464f)
																																		{
																																			state = "Dive_F";
																																			xM = 2.083f;
																																			yM = num;
																																			TimeRecive = t;
																																		}
																																		else
																																		{
																																			// 2.118, 2.12, 2.129, 2.142, 2.159 and 2.163 close
																																			// this chain. Steps as small as 0.002 change t by
																																			// only 0.001 at |vx| 2, so consecutive samples there
																																			// are nearly identical.
																																			t = Mathf.Abs(x + 2.118f - x2) / (magnitude * Mathf.Cos(theta));
																																			num = y2 - Mathf.Abs(magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
																																			if (num >= y - 0.485f && num <= y - 0.464f)
																																			{
																																				state = "Dive_F";
																																				xM = 2.118f;
																																				yM = num;
																																				TimeRecive = t;
																																			}
																																			else
																																			{
																																				t = Mathf.Abs(x + 2.12f - x2) / (magnitude * Mathf.Cos(theta));
																																				num = y2 - Mathf.Abs(magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
																																				if (num >= y - 0.485f && num <= y - 0.464f)
																																				{
																																					state = "Dive_F";
																																					xM = 2.12f;
																																					yM = num;
																																					TimeRecive = t;
																																				}
																																				else
																																				{
																																					t = Mathf.Abs(x + 2.129f - x2) / (magnitude * Mathf.Cos(theta));
																																					num = y2 - Mathf.Abs(magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
																																					if (num >= y - 0.485f && num <= y - 0.464f)
																																					{
																																						state = "Dive_F";
																																						xM = 2.129f;
																																						yM = num;
																																						TimeRecive = t;
																																					}
																																					else
																																					{
																																						t = Mathf.Abs(x + 2.142f - x2) / (magnitude * Mathf.Cos(theta));
																																						num = y2 - Mathf.Abs(magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
																																						if (num >= y - 0.485f && num <= y - 0.464f)
																																						{
																																							state = "Dive_F";
																																							xM = 2.142f;
																																							yM = num;
																																							TimeRecive = t;
																																						}
																																						else
																																						{
																																							t = Mathf.Abs(x + 2.159f - x2) / (magnitude * Mathf.Cos(theta));
																																							num = y2 - Mathf.Abs(magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
																																							if (num >= y - 0.485f && num <= y - 0.464f)
																																							{
																																								state = "Dive_F";
																																								xM = 2.159f;
																																								yM = num;
																																								TimeRecive = t;
																																							}
																																							else
																																							{
																																								t = Mathf.Abs(x + 2.163f - x2) / (magnitude * Mathf.Cos(theta));
																																								num = y2 - Mathf.Abs(magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
																																								if (num >= y - 0.485f && num <= y - 0.464f)
																																								{
																																									state = "Dive_F";
																																									xM = 2.163f;
																																									yM = num;
																																									TimeRecive = t;
																																								}
																																							}
																																						}
																																					}
																																				}
																																			}
																																		}
																																	}
																																}
																																else
																																{
																																	// The 2.195 chain runs 2.195, 2.218, 2.227, 2.233,
																																	// 2.251, 2.247 and 2.26. It lies between 2.192, too
																																	// low, and 2.283, too high, in listed order.
																																	t = Mathf.Abs(x + 2.195f - x2) / (magnitude * Mathf.Cos(theta));
																																	num = y2 - Mathf.Abs(magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
																																	if (num >= y - 0.485f && num <= y - 0.464f)
																																	{
																																		state = "Dive_F";
																																		xM = 2.195f;
																																		yM = num;
																																		TimeRecive = t;
																																	}
																																	else
																																	{
																																		t = Mathf.Abs(x + 2.218f - x2) / (magnitude * Mathf.Cos(theta));
																																		num = y2 - Mathf.Abs(magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
																																		if (num >= y - 0.485f && num <= y - 0.464f)
																																		{
																																			state = "Dive_F";
																																			xM = 2.218f;
																																			yM = num;
																																			TimeRecive = t;
																																		}
																																		else
																																		{
																																			t = Mathf.Abs(x + 2.227f - x2) / (magnitude * Mathf.Cos(theta));
																																			num = y2 - Mathf.Abs(magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
																																			if (num >= y - 0.485f && num <= y - 0.464f)
																																			{
																																				state = "Dive_F";
																																				xM = 2.227f;
																																				yM = num;
																																				TimeRecive = t;
																																			}
																																			else
																																			{
																																				t = Mathf.Abs(x + 2.233f - x2) / (magnitude * Mathf.Cos(theta));
																																				num = y2 - Mathf.Abs(magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
																																				if (num >= y - 0.485f && num <= y - 0.464f)
																																				{
																																					state = "Dive_F";
																																					xM = 2.233f;
																																					yM = num;
																																					TimeRecive = t;
																																				}
																																				else
																																				{
																																					t = Mathf.Abs(x + 2.251f - x2) / (magnitude * Mathf.Cos(theta));
																																					num = y2 - Mathf.Abs(magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
																																					if (num >= y - 0.485f && num <= y - 0.464f)
																																					{
																																						state = "Dive_F";
																																						xM = 2.251f;
																																						yM = num;
																																						TimeRecive = t;
																																					}
																																					else
																																					{
																																						t = Mathf.Abs(x + 2.247f - x2) / (magnitude * Mathf.Cos(theta));
																																						num = y2 - Mathf.Abs(magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
																																						if (num >= y - 0.485f && num <= y - 0.464f)
																																						{
																																							state = "Dive_F";
																																							xM = 2.247f;
																																							yM = num;
																																							TimeRecive = t;
																																						}
																																						else
																																						{
																																							t = Mathf.Abs(x + 2.26f - x2) / (magnitude * Mathf.Cos(theta));
																																							num = y2 - Mathf.Abs(magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
																																							if (num >= y - 0.485f && num <= y - 0.464f)
																																							{
																																								state = "Dive_F";
																																								xM = 2.26f;
																																								yM = num;
																																								TimeRecive = t;
																																							}
																																						}
																																					}
																																				}
																																			}
																																		}
																																	}
																																}
																															}
																														}
																														else
																														{
																															// Reached when num at 2.283 is below y - 0.485.
																															// 2.407 is sampled next; above it leads to 2.34, and
																															// below it to 2.452.
																															t = Mathf.Abs(x + 2.407f - x2) / (magnitude * Mathf.Cos(theta));
																															num = y2 - Mathf.Abs(magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
																															if (num >= y - 0.485f && num <= y - 0.464f)
																															{
																																state = "Dive_F";
																																xM = 2.407f;
																																yM = num;
																																TimeRecive = t;
																															}
																															else if (num > y - 0.464f)
																															{
																																// 2.34 splits the search once more. Above it, the
																																// chain from 2.281 to 2.331 runs. Below it, the
																																// chain from 2.346 to 2.398 runs.
																																t = Mathf.Abs(x + 2.34f - x2) / (magnitude * Mathf.Cos(theta));
																																num = y2 - Mathf.Abs(magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
																																if (num >= y - 0.485f && num <= y - 0.464f)
																																{
																																	state = "Dive_F";
																																	xM = 2.34f;
																																	yM = num;
																																	TimeRecive = t;
																																}
																																else if (num > y - 0.464f)
																																{
																																	// The 2.281 chain runs 2.281, 2.3, 2.317, 2.322,
																																	// 2.326 and 2.331. It starts 0.002 inside 2.283,
																																	// which on this path was already too low, so its
																																	// first sample nearly repeats that one.
																																	t = Mathf.Abs(x + 2.281f - x2) / (magnitude * Mathf.Cos(theta));
																																	num = y2 - Mathf.Abs(magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
																																	if (num >= y - 0.485f && num <= y - 0.464f)
																																	{
																																		state = "Dive_F";
																																		xM = 2.281f;
																																		yM = num;
																																		TimeRecive = t;
																																	}
																																	else
																																	{
																																		t = Mathf.Abs(x + 2.3f - x2) / (magnitude * Mathf.Cos(theta));
																																		num = y2 - Mathf.Abs(magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
																																		if (num >= y - 0.485f && num <= y - 0.464f)
																																		{
																																			state = "Dive_F";
																																			xM = 2.3f;
																																			yM = num;
																																			TimeRecive = t;
																																		}
																																		else
																																		{
																																			t = Mathf.Abs(x + 2.317f - x2) / (magnitude * Mathf.Cos(theta));
																																			num = y2 - Mathf.Abs(magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
																																			if (num >= y - 0.485f && num <= y - 0.464f)
																																			{
																																				state = "Dive_F";
																																				xM = 2.317f;
																																				yM = num;
																																				TimeRecive = t;
																																			}
																																			else
																																			{
																																				t = Mathf.Abs(x + 2.322f - x2) / (magnitude * Mathf.Cos(theta));
																																				num = y2 - Mathf.Abs(magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
																																				if (num >= y - 0.485f && num <= y - 0.464f)
																																				{
																																					state = "Dive_F";
																																					xM = 2.322f;
																																					yM = num;
																																					TimeRecive = t;
																																				}
																																				else
																																				{
																																					t = Mathf.Abs(x + 2.326f - x2) / (magnitude * Mathf.Cos(theta));
																																					num = y2 - Mathf.Abs(magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
																																					if (num >= y - 0.485f && num <= y - 0.464f)
																																					{
																																						state = "Dive_F";
																																						xM = 2.326f;
																																						yM = num;
																																						TimeRecive = t;
																																					}
																																					else
																																					{
																																						t = Mathf.Abs(x + 2.331f - x2) / (magnitude * Mathf.Cos(theta));
																																						num = y2 - Mathf.Abs(magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
																																						if (num >= y - 0.485f && num <= y - 0.464f)
																																						{
																																							state = "Dive_F";
																																							xM = 2.331f;
																																							yM = num;
																																							TimeRecive = t;
																																						}
																																					}
																																				}
																																			}
																																		}
																																	}
																																}
																																else
																																{
																																	// The 2.346 chain runs 2.346, 2.363, 2.371, 2.375,
																																	// 2.378, 2.392 and 2.398. It lies between 2.34, too
																																	// low, and 2.407, too high.
																																	t = Mathf.Abs(x + 2.346f - x2) / (magnitude * Mathf.Cos(theta));
																																	num = y2 - Mathf.Abs(magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
																																	if (num >= y - 0.485f && num <= y - 0.464f)
																																	{
																																		state = "Dive_F";
																																		xM = 2.346f;
																																		yM = num;
																																		TimeRecive = t;
																																	}
																																	else
																																	{
																																		t = Mathf.Abs(x + 2.363f - x2) / (magnitude * Mathf.Cos(theta));
																																		num = y2 - Mathf.Abs(magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
																																		if (num >= y - 0.485f && num <= y - 0.464f)
																																		{
																																			state = "Dive_F";
																																			xM = 2.363f;
																																			yM = num;
																																			TimeRecive = t;
																																		}
																																		else
																																		{
																																			t = Mathf.Abs(x + 2.371f - x2) / (magnitude * Mathf.Cos(theta));
																																			num = y2 - Mathf.Abs(magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
																																			if (num >= y - 0.485f && num <= y - 0.464f)
																																			{
																																				state = "Dive_F";
																																				xM = 2.371f;
																																				yM = num;
																																				TimeRecive = t;
																																			}
																																			else
																																			{
																																				t = Mathf.Abs(x + 2.375f - x2) / (magnitude * Mathf.Cos(theta));
																																				num = y2 - Mathf.Abs(magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
																																				if (num >= y - 0.485f && num <= y - 0.464f)
																																				{
																																					state = "Dive_F";
																																					xM = 2.375f;
																																					yM = num;
																																					TimeRecive = t;
																																				}
																																				else
																																				{
																																					t = Mathf.Abs(x + 2.378f - x2) / (magnitude * Mathf.Cos(theta));
																																					num = y2 - Mathf.Abs(magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
																																					if (num >= y - 0.485f && num <= y - 0.464f)
																																					{
																																						state = "Dive_F";
																																						xM = 2.378f;
																																						yM = num;
																																						TimeRecive = t;
																																					}
																																					else
																																					{
																																						t = Mathf.Abs(x + 2.392f - x2) / (magnitude * Mathf.Cos(theta));
																																						num = y2 - Mathf.Abs(magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
																																						if (num >= y - 0.485f && num <= y - 0.464f)
																																						{
																																							state = "Dive_F";
																																							xM = 2.392f;
																																							yM = num;
																																							TimeRecive = t;
																																						}
																																						else
																																						{
																																							t = Mathf.Abs(x + 2.398f - x2) / (magnitude * Mathf.Cos(theta));
																																							num = y2 - Mathf.Abs(magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
																																							if (num >= y - 0.485f && num <= y - 0.464f)
																																							{
																																								state = "Dive_F";
																																								xM = 2.398f;
																																								yM = num;
																																								TimeRecive = t;
																																							}
																																						}
																																					}
																																				}
																																			}
																																		}
																																	}
																																}
																															}
																															else
																															{
																																// 2.452 is the last split. Above it, the 2.418 chain
																																// runs up to 2.448. Below it, the 2.459 chain runs
																																// out to 2.51, the farthest reaches in the method.
																																t = Mathf.Abs(x + 2.452f - x2) / (magnitude * Mathf.Cos(theta));
																																num = y2 - Mathf.Abs(magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
																																if (num >= y - 0.485f && num <= y - 0.464f)
																																{
																																	state = "Dive_F";
																																	xM = 2.452f;
																																	yM = num;
																																	TimeRecive = t;
																																}
																																else if (num > y - 0.464f)
																																{
																																	t = Mathf.Abs(x + 2.418f - x2) / (magnitude * Mathf.Cos(theta));
																																	num = y2 - Mathf.Abs(magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
																																	if (num >= y - 0.485f && num <= y - 0.464f)
																																	{
																																		state = "Dive_F";
																																		xM = 2.418f;
																																		yM = num;
																																		TimeRecive = t;
																																	}
																																	else
																																	{
																																		t = Mathf.Abs(x + 2.426f - x2) / (magnitude * Mathf.Cos(theta));
																																		num = y2 - Mathf.Abs(magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
																																		if (num >= y - 0.485f && num <= y - 0.464f)
																																		{
																																			state = "Dive_F";
																																			xM = 2.426f;
																																			yM = num;
																																			TimeRecive = t;
																																		}
																																		else
																																		{
																																			t = Mathf.Abs(x + 2.432f - x2) / (magnitude * Mathf.Cos(theta));
																																			num = y2 - Mathf.Abs(magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
																																			if (num >= y - 0.485f && num <= y - 0.464f)
																																			{
																																				state = "Dive_F";
																																				xM = 2.432f;
																																				yM = num;
																																				TimeRecive = t;
																																			}
																																			else
																																			{
																																				t = Mathf.Abs(x + 2.441f - x2) / (magnitude * Mathf.Cos(theta));
																																				num = y2 - Mathf.Abs(magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
																																				if (num >= y - 0.485f && num <= y - 0.464f)
																																				{
																																					state = "Dive_F";
																																					xM = 2.441f;
																																					yM = num;
																																					TimeRecive = t;
																																				}
																																				else
																																				{
																																					t = Mathf.Abs(x + 2.445f - x2) / (magnitude * Mathf.Cos(theta));
																																					num = y2 - Mathf.Abs(magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
																																					if (num >= y - 0.485f && num <= y - 0.464f)
																																					{
																																						state = "Dive_F";
																																						xM = 2.445f;
																																						yM = num;
																																						TimeRecive = t;
																																					}
																																					else
																																					{
																																						t = Mathf.Abs(x + 2.448f - x2) / (magnitude * Mathf.Cos(theta));
																																						num = y2 - Mathf.Abs(magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
																																						if (num >= y - 0.485f && num <= y - 0.464f)
																																						{
																																							state = "Dive_F";
																																							xM = 2.448f;
																																							yM = num;
																																							TimeRecive = t;
																																						}
																																					}
																																				}
																																			}
																																		}
																																	}
																																}
																																else
																																{
																																	// The 2.459 chain runs 2.459, 2.468, 2.473, 2.483,
																																	// 2.49, 2.495 and 2.51. Nothing lies past 2.51, so a
																																	// ball still too low there leaves the far-dive
																																	// search with no match.
																																	t = Mathf.Abs(x + 2.459f - x2) / (magnitude * Mathf.Cos(theta));
																																	num = y2 - Mathf.Abs(magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
																																	if (num >= y - 0.485f && num <= y - 0.464f)
																																	{
																																		state = "Dive_F";
																																		xM = 2.459f;
																																		yM = num;
																																		TimeRecive = t;
																																	}
																																	else
																																	{
																																		t = Mathf.Abs(x + 2.468f - x2) / (magnitude * Mathf.Cos(theta));
																																		num = y2 - Mathf.Abs(magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
																																		if (num >= y - 0.485f && num <= y - 0.464f)
																																		{
																																			state = "Dive_F";
																																			xM = 2.468f;
																																			yM = num;
																																			TimeRecive = t;
																																		}
																																		else
																																		{
																																			t = Mathf.Abs(x + 2.473f - x2) / (magnitude * Mathf.Cos(theta));
																																			num = y2 - Mathf.Abs(magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
																																			if (num >= y - 0.485f && num <= y - 0.464f)
																																			{
																																				state = "Dive_F";
																																				xM = 2.473f;
																																				yM = num;
																																				TimeRecive = t;
																																			}
																																			else
																																			{
																																				t = Mathf.Abs(x + 2.483f - x2) / (magnitude * Mathf.Cos(theta));
																																				num = y2 - Mathf.Abs(magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
																																				if (num >= y - 0.485f && num <= y - 0.464f)
																																				{
																																					state = "Dive_F";
																																					xM = 2.483f;
																																					yM = num;
																																					TimeRecive = t;
																																				}
																																				else
																																				{
																																					t = Mathf.Abs(x + 2.49f - x2) / (magnitude * Mathf.Cos(theta));
																																					num = y2 - Mathf.Abs(magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
																																					if (num >= y - 0.485f && num <= y - 0.464f)
																																					{
																																						state = "Dive_F";
																																						xM = 2.49f;
																																						yM = num;
																																						TimeRecive = t;
																																					}
																																					else
																																					{
																																						t = Mathf.Abs(x + 2.495f - x2) / (magnitude * Mathf.Cos(theta));
																																						num = y2 - Mathf.Abs(magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
																																						if (num >= y - 0.485f && num <= y - 0.464f)
																																						{
																																							state = "Dive_F";
																																							xM = 2.495f;
																																							yM = num;
																																							TimeRecive = t;
																																						}
																																						else
																																						{
																																							t = Mathf.Abs(x + 2.51f - x2) / (magnitude * Mathf.Cos(theta));
																																							num = y2 - Mathf.Abs(magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
																																							if (num >= y - 0.485f && num <= y - 0.464f)
																																							{
																																								state = "Dive_F";
																																								xM = 2.51f;
																																								yM = num;
																																								TimeRecive = t;
																																							}
																																						}
																																					}
																																				}
																																			}
																																		}
																																	}
																																}
																															}
																														}
																													}
																													// Any band match in the far-dive search sets
																													// "Dive_F", and returning here keeps that result.
																													// Without the return, the near-dive chain below
																													// would still run and could overwrite xM, yM and
																													// TimeRecive with another reach. After a full miss,
																													// state is still "Receive", so control passes. A
																													// 0.66 dive never reaches this check, because the
																													// check sits in that test's else branch.
																													if (state == "Dive_F")
																													{
																														return;
																													}
																													// Near-dive chain: reaches from 0.75 out to 2.55 in
																													// fixed order, with bands that sink as the reach
																													// grows. It runs only after the far-dive search
																													// failed. Trace: 0.75 gives t = 1.125 and num = 1 -
																													// (1.125 + 6.2016) = -6.33, far below [y - 0.21, y +
																													// 0.04].
																													t = Mathf.Abs(x + 0.75f - x2) / (magnitude * Mathf.Cos(theta));
																													num = y2 - Mathf.Abs(magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
																													// Only 0.75 and 0.85 have bands whose top lies above
																													// the player's height, at y + 0.04 and y + 0.02.
																													// From 1.0 onward each top is at or below y. Farther
																													// reaches thus accept only lower balls.
																													if ((num >= y - 0.21f && num <= y + 0.04f))
																													{
																														state = "Dive_F";
																														xM = 0.75f;
																														yM = num;
																														TimeRecive = t;
																													}
																													else
																													{
																														// 0.85 uses [y - 0.25, y + 0.02]; in the trace t =
																														// 1.075 and num = -5.74. Next, 1.0 uses [y - 0.25,
																														// y], with trace t = 1.0 and num = 1 - 5.9 = -4.9.
																														t = Mathf.Abs(x + 0.85f - x2) / (magnitude * Mathf.Cos(theta));
																														num = y2 - Mathf.Abs(magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
																														if (num >= y - 0.25f && num <= y + 0.02f)
																														{
																															state = "Dive_F";
																															xM = 0.85f;
																															yM = num;
																															TimeRecive = t;
																														}
																														else
																														{
																															t = Mathf.Abs(x + 1.0f - x2) / (magnitude * Mathf.Cos(theta));
																															num = y2 - Mathf.Abs(magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
																															if (num >= y - 0.25f && num <= y)
																															{
																																state = "Dive_F";
																																xM = 1.0f;
																																yM = num;
																																TimeRecive = t;
																															}
																															else
																															{
																																t = Mathf.Abs(x + 1.1f - x2) / (magnitude * Mathf.Cos(theta));
																																num = y2 - Mathf.Abs(magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
																																// This upper bound is a double literal, and so are
																																// those of every test out to 2.55. num and y are
																																// widened to double for the comparison. The outcome
																																// matches a float bound except within float rounding
																																// of the edge. In the trace, 1.1 gives t = 0.95 and
																																// num = -4.372.
																																if (num >= y - 0.27f && num <= y - 0.04)
																																{
																																	state = "Dive_F";
																																	xM = 1.1f;
																																	yM = num;
																																	TimeRecive = t;
																																}
																																else
																																{
																																	// 1.2 uses [y - 0.32, y - 0.12]; in the trace t =
																																	// 0.9 and num = -3.869. Each outward step of 0.1
																																	// shortens t by 0.05 at |vx| 2.
																																	t = Mathf.Abs(x + 1.2f - x2) / (magnitude * Mathf.Cos(theta));
																																	num = y2 - Mathf.Abs(magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
																																	if (num >= y - 0.32f && num <= y - 0.12)
																																	{
																																		state = "Dive_F";
																																		xM = 1.2f;
																																		yM = num;
																																		TimeRecive = t;
																																	}
																																	else
																																	{
																																		// 1.3 uses [y - 0.4, y - 0.19], 1.4 uses [y - 0.48,
																																		// y - 0.26], and 1.5 uses [y - 0.6, y - 0.34]. From
																																		// 1.5 on the floors sit below the far-dive floor of
																																		// y - 0.485. The trace gives -3.39, -2.936 and
																																		// -2.506 at these three reaches.
																																		t = Mathf.Abs(x + 1.3f - x2) / (magnitude * Mathf.Cos(theta));
																																		num = y2 - Mathf.Abs(magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
																																		if (num >= y - 0.4f && num <= y - 0.19)
																																		{
																																			state = "Dive_F";
																																			xM = 1.3f;
																																			yM = num;
																																			TimeRecive = t;
																																		}
																																		else
																																		{
																																			t = Mathf.Abs(x + 1.4f - x2) / (magnitude * Mathf.Cos(theta));
																																			num = y2 - Mathf.Abs(magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
																																			if (num >= y - 0.48f && num <= y - 0.26)
																																			{
																																				state = "Dive_F";
																																				xM = 1.4f;
																																				yM = num;
																																				TimeRecive = t;
																																			}
																																			else
																																			{
																																				t = Mathf.Abs(x + 1.5f - x2) / (magnitude * Mathf.Cos(theta));
																																				num = y2 - Mathf.Abs(magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
																																				if (num >= y - 0.6f && num <= y - 0.34)
																																				{
																																					state = "Dive_F";
																																					xM = 1.5f;
																																					yM = num;
																																					TimeRecive = t;
																																				}
																																				else
																																				{
																																					// 1.54 uses [y - 0.63, y - 0.38] and 1.58 uses [y -
																																					// 0.63, y - 0.41]. 1.64 and 1.7 keep y - 0.41, and
																																					// from 1.78 on every band is [y - 0.63, y - 0.42],
																																					// 0.21 high, ten times the far-dive band. The trace
																																					// gives -2.341 and -2.18 for 1.54 and 1.58.
																																					t = Mathf.Abs(x + 1.54f - x2) / (magnitude * Mathf.Cos(theta));
																																					num = y2 - Mathf.Abs(magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
																																					if (num >= y - 0.63f && num <= y - 0.38)
																																					{
																																						state = "Dive_F";
																																						xM = 1.54f;
																																						yM = num;
																																						TimeRecive = t;
																																					}
																																					else
																																					{
																																						t = Mathf.Abs(x + 1.58f - x2) / (magnitude * Mathf.Cos(theta));
																																						num = y2 - Mathf.Abs(magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
																																						if (num >= y - 0.63f && num <= y - 0.41)
																																						{
																																							state = "Dive_F";
																																							xM = 1.58f;
																																							yM = num;
																																							TimeRecive = t;
																																						}
																																						else
																																						{
																																							t = Mathf.Abs(x + 1.64f - x2) / (magnitude * Mathf.Cos(theta));
																																							num = y2 - Mathf.Abs(magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
																																							if (num >= y - 0.63f && num <= y - 0.41)
																																							{
																																								state = "Dive_F";
																																								xM = 1.64f;
																																								yM = num;
																																								TimeRecive = t;
																																							}
																																							else
																																							{
																																								t = Mathf.Abs(x + 1.7f - x2) / (magnitude * Mathf.Cos(theta));
																																								num = y2 - Mathf.Abs(magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
																																								if (num >= y - 0.63f && num <= y - 0.41)
																																								{
																																									state = "Dive_F";
																																									xM = 1.7f;
																																									yM = num;
																																									TimeRecive = t;
																																								}
																																								else
																																								{
																																									// 1.78 opens the run of identical bands. With so
																																									// tall a band, a steadily falling flight is much
																																									// less likely to jump over it between two reaches
																																									// than in the far-dive chains. In the trace t = 0.61
																																									// and num = -1.433.
																																									t = Mathf.Abs(x + 1.78f - x2) / (magnitude * Mathf.Cos(theta));
																																									num = y2 - Mathf.Abs(magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
																																									if (num >= y - 0.63f && num <= y - 0.42)
																																									{
																																										state = "Dive_F";
																																										xM = 1.78f;
																																										yM = num;
																																										TimeRecive = t;
																																									}
																																									else
																																									{
																																										// Trace: 1.85 gives t = 0.575 and num -1.195. Then
																																										// 1.93 gives -0.9375, and 2.0 gives t = 0.5 and num
																																										// = 1 - 1.725 = -0.725. All three are below y -
																																										// 0.63.
																																										t = Mathf.Abs(x + 1.85f - x2) / (magnitude * Mathf.Cos(theta));
																																										num = y2 - Mathf.Abs(magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
																																										if (num >= y - 0.63f && num <= y - 0.42)
																																										{
																																											state = "Dive_F";
																																											xM = 1.85f;
																																											yM = num;
																																											TimeRecive = t;
																																										}
																																										else
																																										{
																																											t = Mathf.Abs(x + 1.93f - x2) / (magnitude * Mathf.Cos(theta));
																																											num = y2 - Mathf.Abs(magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
																																											if (num >= y - 0.63f && num <= y - 0.42)
																																											{
																																												state = "Dive_F";
																																												xM = 1.93f;
																																												yM = num;
																																												TimeRecive = t;
																																											}
																																											else
																																											{
																																												t = Mathf.Abs(x + 2.0f - x2) / (magnitude * Mathf.Cos(theta));
																																												num = y2 - Mathf.Abs(magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
																																												if (num >= y - 0.63f && num <= y - 0.42)
																																												{
																																													state = "Dive_F";
																																													xM = 2.0f;
																																													yM = num;
																																													TimeRecive = t;
																																												}
																																												else
																																												{
																																													// The trace ends at 2.08. Here t = 0.46 and num = 1
																																													// - (0.46 + 1.0368) = -0.4968, inside [y - 0.63, y -
																																													// 0.42]. The result is "Dive_F" with xM 2.08, yM
																																													// -0.4968 and TimeRecive 0.46.
																																													t = Mathf.Abs(x + 2.08f - x2) / (magnitude * Mathf.Cos(theta));
																																													num = y2 - Mathf.Abs(magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
																																													if (num >= y - 0.63f && num <= y - 0.42)
																																													{
																																														state = "Dive_F";
																																														xM = 2.08f;
																																														yM = num;
																																														TimeRecive = t;
																																													}
																																													else
																																													{
																																														// 2.15, 2.21, 2.28, 2.33 and 2.37 follow, with steps
																																														// shrinking from 0.07 to 0.04. As everywhere in this
																																														// chain, the first fitting reach is the only one
																																														// stored.
																																														t = Mathf.Abs(x + 2.15f - x2) / (magnitude * Mathf.Cos(theta));
																																														num = y2 - Mathf.Abs(magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
																																														if (num >= y - 0.63f && num <= y - 0.42)
																																														{
																																															state = "Dive_F";
																																															xM = 2.15f;
																																															yM = num;
																																															TimeRecive = t;
																																														}
																																														else
																																														{
																																															t = Mathf.Abs(x + 2.21f - x2) / (magnitude * Mathf.Cos(theta));
																																															num = y2 - Mathf.Abs(magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
																																															if (num >= y - 0.63f && num <= y - 0.42)
																																															{
																																																state = "Dive_F";
																																																xM = 2.21f;
																																																yM = num;
																																																TimeRecive = t;
																																															}
																																															else
																																															{
																																																t = Mathf.Abs(x + 2.28f - x2) / (magnitude * Mathf.Cos(theta));
																																																num = y2 - Mathf.Abs(magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
																																																if (num >= y - 0.63f && num <= y - 0.42)
																																																{
																																																	state = "Dive_F";
																																																	xM = 2.28f;
																																																	yM = num;
																																																	TimeRecive = t;
																																																}
																																																else
																																																{
																																																	t = Mathf.Abs(x + 2.33f - x2) / (magnitude * Mathf.Cos(theta));
																																																	num = y2 - Mathf.Abs(magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
																																																	if (num >= y - 0.63f && num <= y - 0.42)
																																																	{
																																																		state = "Dive_F";
																																																		xM = 2.33f;
																																																		yM = num;
																																																		TimeRecive = t;
																																																	}
																																																	else
																																																	{
																																																		t = Mathf.Abs(x + 2.37f - x2) / (magnitude * Mathf.Cos(theta));
																																																		num = y2 - Mathf.Abs(magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
																																																		if (num >= y - 0.63f && num <= y - 0.42)
																																																		{
																																																			state = "Dive_F";
																																																			xM = 2.37f;
																																																			yM = num;
																																																			TimeRecive = t;
																																																		}
																																																		else
																																																		{
																																																			// 2.41 and 2.44 continue the same band. At |vx| 2
																																																			// these reaches differ in t by only 0.015, so a num
																																																			// just outside the band at one is usually just
																																																			// outside it at the next.
																																																			t = Mathf.Abs(x + 2.41f - x2) / (magnitude * Mathf.Cos(theta));
																																																			num = y2 - Mathf.Abs(magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
																																																			if (num >= y - 0.63f && num <= y - 0.42)
																																																			{
																																																				state = "Dive_F";
																																																				xM = 2.41f;
																																																				yM = num;
																																																				TimeRecive = t;
																																																			}
																																																			else
																																																			{
																																																				t = Mathf.Abs(x + 2.44f - x2) / (magnitude * Mathf.Cos(theta));
																																																				num = y2 - Mathf.Abs(magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
																																																				if (num >= y - 0.63f && num <= y - 0.42)
																																																				{
																																																					state = "Dive_F";
																																																					xM = 2.44f;
																																																					yM = num;
																																																					TimeRecive = t;
																																																				}
																																																				else
																																																				{
																																																					// 2.48, 2.5, 2.53 and 2.55 close the chain; 2.55 is
																																																					// the farthest near-dive reach.
																																																					t = Mathf.Abs(x + 2.48f - x2) / (magnitude * Mathf.Cos(theta));
																																																					num = y2 - Mathf.Abs(magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
																																																					if (num >= y - 0.63f && num <= y - 0.42)
																																																					{
																																																						state = "Dive_F";
																																																						xM = 2.48f;
																																																						yM = num;
																																																						TimeRecive = t;
																																																					}
																																																					else
																																																					{
																																																						t = Mathf.Abs(x + 2.5f - x2) / (magnitude * Mathf.Cos(theta));
																																																						num = y2 - Mathf.Abs(magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
																																																						if (num >= y - 0.63f && num <= y - 0.42)
																																																						{
																																																							state = "Dive_F";
																																																							xM = 2.5f;
																																																							yM = num;
																																																							TimeRecive = t;
																																																						}
																																																						else
																																																						{
																																																							t = Mathf.Abs(x + 2.53f - x2) / (magnitude * Mathf.Cos(theta));
																																																							num = y2 - Mathf.Abs(magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
																																																							if (num >= y - 0.63f && num <= y - 0.42)
																																																							{
																																																								state = "Dive_F";
																																																								xM = 2.53f;
																																																								yM = num;
																																																								TimeRecive = t;
																																																							}
																																																							else
																																																							{
																																																								// If 2.55 misses too, its num stays in place for the
																																																								// test that follows, which does not recompute it.
																																																								t = Mathf.Abs(x + 2.55f - x2) / (magnitude * Mathf.Cos(theta));
																																																								num = y2 - Mathf.Abs(magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
																																																								if (num >= y - 0.63f && num <= y - 0.42)
																																																								{
																																																									state = "Dive_F";
																																																									xM = 2.55f;
																																																									yM = num;
																																																									TimeRecive = t;
																																																								}
																																																								else if (num < y - 0.5f && x2 > x + 0.47f)
																																																								{
																																																									// A ball predicted below y - 0.5 at 2.55, while more
																																																									// than 0.47 right of the player, gives "Dive_F" with
																																																									// only state written. TimeRecive and yM stay 0 from
																																																									// the reset, and xM keeps whatever value it had
																																																									// before the call.
																																																									state = "Dive_F";
																																																								}
																																																								else
																																																								{
																																																									// The final fallback samples num at reach 0.5. Here
																																																									// t = |x + 0.5 - x2| / |vx|, and in the near-dive
																																																									// trace geometry that is 1.25 / 2 = 0.625.
																																																									t = Mathf.Abs(x + 0.5f - x2) / (magnitude * Mathf.Cos(theta));
																																																									num = y2 - Mathf.Abs(magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
																																																									// If the ball is below y - 0.15 at reach 0.5, the
																																																									// result is a forward dive. Otherwise nothing is
																																																									// written and the call ends as "Receive" with
																																																									// TimeRecive 0.
																																																									if (num < y - 0.15f)
																																																									{
																																																										state = "Dive_F";
																																																										// xM 0 with TimeRecive 0 marks a dive that stored no
																																																										// sampled reach. yM is not written and stays 0 from
																																																										// the reset.
																																																										xM = 0;
																																																										TimeRecive = 0;
																																																									}
																																																								}
																																																							}
																																																						}
																																																					}
																																																				}
																																																			}
																																																		}
																																																	}
																																																}
																																															}
																																														}
																																													}
																																												}
																																											}
																																										}
																																									}
																																								}
																																							}
																																						}
																																					}
																																				}
																																			}
																																		}
																																	}
																																}
																															}
																														}
																													}
																												}
																											}
																										}
																									}
																								}
																							}
																						}
																					}
																				}
																			}
																		}
																	}
																}
															}
														}
													}
												}
											}
										}
									}
								}
							}
						}
					}
				}
			}
			else
			{
				// A ball left of the player in this half ends as "Dive_B" with no time, height or
				// reach written. TimeRecive and yM are 0 from the reset, and xM is left from the
				// previous call.
				state = "Dive_B";
			}
		}
		else
		{
			// Mirrored half for any player1 other than "left". theta is computed exactly as
			// before, so |vx| and vy are recovered the same way. Only the sign of each reach
			// offset against transform x flips.
			theta = Mathf.Atan2(ball.GetComponent<Rigidbody2D>().velocity.y, Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.x));
			// t2 is the time to the point 0.28 left of the player. Mirror example: player x 0,
			// ball x -1.14, velocity (2, 2). The gap is |-0.28 + 1.14| = 0.86 and t2 = 0.43, the
			// same numbers as in the first half.
			float t2 = Mathf.Abs(Mathf.Abs(transform.position.x - 0.28f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
			// num2 uses the same height formula as num. In the mirror example it is ball y -
			// 0.046, so a ball 0.02 above the player gives y - 0.026.
			float num2 = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t2 + g * t2 * t2 / 2);
			// x3, y3, magnitude2, x4 and y4 play the roles of x, y, magnitude, x2 and y2 in the
			// first half, and only this half's forward-dive stage reads them.
			float x3 = transform.position.x;
			float y3 = transform.position.y;
			float magnitude2 = ball.GetComponent<Rigidbody2D>().velocity.magnitude;
			float x4 = ball.transform.position.x;
			float y4 = ball.transform.position.y;
			// Here the ball must be level with or left of the player, inclusive at equal x. A ball
			// to the right skips every test and becomes "Dive_B" at the end.
			if (ball.transform.position.x <= transform.position.x)
			{
				// Reach 0.28 to the left is tested with the same three bands as the first half. In
				// the mirror example, y - 0.026 gives "Receive" with TimeRecive 0.43, a num2 of y
				// + 0.15 gives "Stand", and y - 0.3 gives "Foot".
				if (num2 > transform.position.y - 0.15f && num2 <= transform.position.y + 0.04f)
				{
					state = "Receive";
					xM = 0.28f;
					yM = num2;
					TimeRecive = t2;
				}
				else if (num2 > transform.position.y + 0.084f && num2 <= transform.position.y + 0.235f)
				{
					// Stand at 0.28 uses (y + 0.084, y + 0.235]. xM stays a positive 0.28 even
					// though the reach lies to the left, so the side it refers to comes from
					// player1 and not from the sign of xM.
					state = "Stand";
					xM = 0.28f;
					yM = num2;
					TimeRecive = t2;
				}
				else if (num2 >= transform.position.y - 0.46f && num2 <= transform.position.y - 0.15f)
				{
					// The Foot band [y - 0.46, y - 0.15] and the raising of animPlay are the same
					// as in the first half. A num2 of exactly y - 0.15 lands here, not in Receive.
					state = "Foot";
					animPlay = true;
					xM = 0.28f;
					yM = num2;
					TimeRecive = t2;
				}
				else
				{
					// Mirror trace with the ball 0.11 above the player: at 0.28, num2 is y +
					// 0.064. This retry at 0.3 gives t2 = |-0.3 + 1.14| / 2 = 0.42 and num2 = y +
					// 0.0856, which misses the band by 0.0016.
					t2 = Mathf.Abs(Mathf.Abs(transform.position.x - 0.3f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
					num2 = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t2 + g * t2 * t2 / 2);
					if (num2 > transform.position.y - 0.15f && num2 <= transform.position.y + 0.084f)
					{
						state = "Receive";
						xM = 0.3f;
						yM = num2;
						TimeRecive = t2;
					}
					else
					{
						// At 0.33 the mirror trace gives t2 = 0.405 and num2 = y + 0.1037. At 0.35
						// it gives t2 = 0.395 and num2 = y + 0.0845, again just above y + 0.084.
						t2 = Mathf.Abs(Mathf.Abs(transform.position.x - 0.33f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
						num2 = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t2 + g * t2 * t2 / 2);
						if (num2 > transform.position.y - 0.15f && num2 <= transform.position.y + 0.084f)
						{
							state = "Receive";
							xM = 0.33f;
							yM = num2;
							TimeRecive = t2;
						}
						else
						{
							t2 = Mathf.Abs(Mathf.Abs(transform.position.x - 0.35f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
							num2 = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t2 + g * t2 * t2 / 2);
							if (num2 > transform.position.y - 0.15f && num2 <= transform.position.y + 0.084f)
							{
								state = "Receive";
								xM = 0.35f;
								yM = num2;
								TimeRecive = t2;
							}
							else
							{
								t2 = Mathf.Abs(Mathf.Abs(transform.position.x - 0.38f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
								num2 = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t2 + g * t2 * t2 / 2);
								// The mirror trace ends here with t2 = 0.38 and num2 = y + 0.0576.
								// The result is "Receive" with xM 0.38 and TimeRecive 0.38,
								// matching the first half.
								if (num2 > transform.position.y - 0.15f && num2 <= transform.position.y + 0.084f)
								{
									state = "Receive";
									xM = 0.38f;
									yM = num2;
									TimeRecive = t2;
								}
								else
								{
									t2 = Mathf.Abs(Mathf.Abs(transform.position.x - 0.41f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
									num2 = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t2 + g * t2 * t2 / 2);
									if (num2 > transform.position.y - 0.15f && num2 <= transform.position.y + 0.084f)
									{
										state = "Receive";
										xM = 0.41f;
										yM = num2;
										TimeRecive = t2;
									}
									else
									{
										t2 = Mathf.Abs(Mathf.Abs(transform.position.x - 0.44f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
										num2 = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t2 + g * t2 * t2 / 2);
										// The taller 0.44 band reaches up to y + 0.24. In the
										// mirror example, a ball 0.3 above the player gives num2 =
										// y + 0.2003 here, so it receives at 0.44 with TimeRecive
										// 0.35.
										if (num2 > transform.position.y - 0.15f && num2 <= transform.position.y + 0.24f)
										{
											state = "Receive";
											xM = 0.44f;
											yM = num2;
											TimeRecive = t2;
										}
										else
										{
											// The Stand reaches return toward the player from the
											// left side: 0.229, 0.061, 0.031 and 0.004. Their
											// bands rise from (y + 0.119, y + 0.247] to (y +
											// 0.248, y + 0.394], as in the first half.
											t2 = Mathf.Abs(Mathf.Abs(transform.position.x - 0.229f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
											num2 = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t2 + g * t2 * t2 / 2);
											if (num2 > transform.position.y + 0.119f && num2 <= transform.position.y + 0.247f)
											{
												state = "Stand";
												xM = 0.229f;
												yM = num2;
												TimeRecive = t2;
											}
											else
											{
												t2 = Mathf.Abs(Mathf.Abs(transform.position.x - 0.061f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
												num2 = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t2 + g * t2 * t2 / 2);
												// At 0.061 the band is (y + 0.22, y + 0.319]. The
												// mirror example gives t2 = 1.079 / 2 = 0.5395, the
												// same as the first half at this reach.
												if (num2 > transform.position.y + 0.22f && num2 <= transform.position.y + 0.319f)
												{
													state = "Stand";
													xM = 0.061f;
													yM = num2;
													TimeRecive = t2;
												}
												else
												{
													t2 = Mathf.Abs(Mathf.Abs(transform.position.x - 0.031f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
													num2 = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t2 + g * t2 * t2 / 2);
													if (num2 > transform.position.y + 0.233f && num2 <= transform.position.y + 0.34f)
													{
														state = "Stand";
														xM = 0.031f;
														yM = num2;
														TimeRecive = t2;
													}
													else
													{
														// 0.004 takes the tallest Stand band, (y + 0.248, y
														// + 0.394], and is the last Stand reach that stores
														// its own value in xM.
														t2 = Mathf.Abs(Mathf.Abs(transform.position.x - 0.004f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
														num2 = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t2 + g * t2 * t2 / 2);
														if (num2 > transform.position.y + 0.248f && num2 <= transform.position.y + 0.394f)
														{
															state = "Stand";
															xM = 0.004f;
															yM = num2;
															TimeRecive = t2;
														}
														else
														{
															// Reach 0 uses the gap |x - x4|, which is identical
															// in both halves. From here to the 0.02 point, the
															// seven reaches share (y + 0.194, y + 0.268] and all
															// store xM 0.51.
															t2 = Mathf.Abs(Mathf.Abs(transform.position.x - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
															num2 = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t2 + g * t2 * t2 / 2);
															if (num2 > transform.position.y + 0.194f && num2 <= transform.position.y + 0.268f)
															{
																state = "Stand";
																xM = 0.51f;
																yM = num2;
																TimeRecive = t2;
															}
															else
															{
																// 0.05, 0.1, 0.15, 0.2 and 0.25 to the left give t2
																// = 0.545, 0.52, 0.495, 0.47 and 0.445 in the mirror
																// example.
																t2 = Mathf.Abs(Mathf.Abs(transform.position.x - 0.05f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
																num2 = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t2 + g * t2 * t2 / 2);
																if (num2 > transform.position.y + 0.194f && num2 <= transform.position.y + 0.268f)
																{
																	state = "Stand";
																	xM = 0.51f;
																	yM = num2;
																	TimeRecive = t2;
																}
																else
																{
																	t2 = Mathf.Abs(Mathf.Abs(transform.position.x - 0.1f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
																	num2 = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t2 + g * t2 * t2 / 2);
																	if (num2 > transform.position.y + 0.194f && num2 <= transform.position.y + 0.268f)
																	{
																		state = "Stand";
																		xM = 0.51f;
																		yM = num2;
																		TimeRecive = t2;
																	}
																	else
																	{
																		t2 = Mathf.Abs(Mathf.Abs(transform.position.x - 0.15f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
																		num2 = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t2 + g * t2 * t2 / 2);
																		if (num2 > transform.position.y + 0.194f && num2 <= transform.position.y + 0.268f)
																		{
																			state = "Stand";
																			xM = 0.51f;
																			yM = num2;
																			TimeRecive = t2;
																		}
																		else
																		{
																			t2 = Mathf.Abs(Mathf.Abs(transform.position.x - 0.2f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
																			num2 = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t2 + g * t2 * t2 / 2);
																			if (num2 > transform.position.y + 0.194f && num2 <= transform.position.y + 0.268f)
																			{
																				state = "Stand";
																				xM = 0.51f;
																				yM = num2;
																				TimeRecive = t2;
																			}
																			else
																			{
																				t2 = Mathf.Abs(Mathf.Abs(transform.position.x - 0.25f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
																				num2 = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t2 + g * t2 * t2 / 2);
																				if (num2 > transform.position.y + 0.194f && num2 <= transform.position.y + 0.268f)
																				{
																					state = "Stand";
																					xM = 0.51f;
																					yM = num2;
																					TimeRecive = t2;
																				}
																				else
																				{
																					// The last Stand sample sits 0.02 right of the
																					// player, behind it in this half and the mirror of
																					// the first half's -0.02 point. In the mirror
																					// example t2 = 1.16 / 2 = 0.58.
																					t2 = Mathf.Abs(Mathf.Abs(transform.position.x + 0.02f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
																					num2 = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t2 + g * t2 * t2 / 2);
																					if (num2 > transform.position.y + 0.194f && num2 <= transform.position.y + 0.268f)
																					{
																						state = "Stand";
																						xM = 0.51f;
																						yM = num2;
																						TimeRecive = t2;
																					}
																					else if (num2 >= transform.position.y + 0.3f)
																					{
																						// The backward-dive rule is the same as in the first
																						// half. num2 at y + 0.3 or more just behind the
																						// player gives "Dive_B", and only TimeRecive is
																						// written, 0.58 in the mirror example.
																						state = "Dive_B";
																						TimeRecive = t2;
																					}
																					else
																					{
																						// Foot reaches to the left are tried in the order
																						// 0.47, 0.35, 0.4, 0.53, 0.6 and 0.66, each with [y
																						// - 0.46, y - 0.15]. The first match wins regardless
																						// of distance. In the mirror example t2 = 0.335
																						// here.
																						t2 = Mathf.Abs(Mathf.Abs(transform.position.x - 0.47f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
																						num2 = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t2 + g * t2 * t2 / 2);
																						if (num2 >= transform.position.y - 0.46f && num2 <= transform.position.y - 0.15f)
																						{
																							state = "Foot";
																							animPlay = true;
																							xM = 0.47f;
																							yM = num2;
																							TimeRecive = t2;
																						}
																						else
																						{
																							t2 = Mathf.Abs(Mathf.Abs(transform.position.x - 0.35f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
																							num2 = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t2 + g * t2 * t2 / 2);
																							if (num2 >= transform.position.y - 0.46f && num2 <= transform.position.y - 0.15f)
																							{
																								state = "Foot";
																								animPlay = true;
																								xM = 0.35f;
																								yM = num2;
																								TimeRecive = t2;
																							}
																							else
																							{
																								// 0.4 gives t2 = 0.37, and 0.53 next gives 0.305, in
																								// the mirror example. A match sets animPlay and
																								// stores the reach, height and time.
																								t2 = Mathf.Abs(Mathf.Abs(transform.position.x - 0.4f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
																								num2 = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t2 + g * t2 * t2 / 2);
																								if (num2 >= transform.position.y - 0.46f && num2 <= transform.position.y - 0.15f)
																								{
																									state = "Foot";
																									animPlay = true;
																									xM = 0.4f;
																									yM = num2;
																									TimeRecive = t2;
																								}
																								else
																								{
																									t2 = Mathf.Abs(Mathf.Abs(transform.position.x - 0.53f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
																									num2 = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t2 + g * t2 * t2 / 2);
																									if (num2 >= transform.position.y - 0.46f && num2 <= transform.position.y - 0.15f)
																									{
																										state = "Foot";
																										animPlay = true;
																										xM = 0.53f;
																										yM = num2;
																										TimeRecive = t2;
																									}
																									else
																									{
																										t2 = Mathf.Abs(Mathf.Abs(transform.position.x - 0.6f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
																										num2 = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t2 + g * t2 * t2 / 2);
																										if (num2 >= transform.position.y - 0.46f && num2 <= transform.position.y - 0.15f)
																										{
																											state = "Foot";
																											animPlay = true;
																											xM = 0.6f;
																											yM = num2;
																											TimeRecive = t2;
																										}
																										else
																										{
																											// 0.66 is the last Foot reach. If it misses, num2
																											// keeps its value at 0.66 for the dive gate and for
																											// the first dive band, neither of which recomputes
																											// it.
																											t2 = Mathf.Abs(Mathf.Abs(transform.position.x - 0.66f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
																											num2 = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t2 + g * t2 * t2 / 2);
																											if (num2 >= transform.position.y - 0.46f && num2 <= transform.position.y - 0.15f)
																											{
																												state = "Foot";
																												animPlay = true;
																												xM = 0.66f;
																												yM = num2;
																												TimeRecive = t2;
																											}
																											else if (num2 < y3 + 0.09f && Mathf.Abs(x3 - passor.transform.position.x) > 2.47f)
																											{
																												// The gate for forward dives needs num2 below y +
																												// 0.09 and a distance of more than 2.47 between the
																												// player's x and passor's x; passor's side is not
																												// checked. The first test then applies [y - 0.18, y
																												// + 0.09] to the 0.66 sample.
																												if (num2 >= y3 - 0.18f && num2 <= y3 + 0.09f)
																												{
																													state = "Dive_F";
																													xM = 0.66f;
																													yM = num2;
																													TimeRecive = t2;
																												}
																												else
																												{
																													// Far-dive search to the left. Mirror trace: player
																													// (0, 0), passor x 3, ball (-3, 1), velocity (2,
																													// -1). Here t2 = |-1.844 + 3| / 2 = 0.578 and num2 =
																													// -1.215, below the band, so 2.283 comes next. Every
																													// reach is subtracted from x3, and every band and
																													// branch matches the first half.
																													t2 = Mathf.Abs(x3 - 1.844f - x4) / (magnitude2 * Mathf.Cos(theta));
																													num2 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(theta) * t2 + g * t2 * t2 / 2);
																													if (num2 >= y3 - 0.485f && num2 <= y3 - 0.464f)
																													{
																														state = "Dive_F";
																														xM = 1.844f;
																														yM = num2;
																														TimeRecive = t2;
																													}
																													else if (num2 > y3 - 0.464f)
																													{
																														// Above the band at 1.844 the search moves to 1.426
																														// with [y - 0.485, y - 0.334]. Above that comes
																														// 1.076; below it comes the 1.557 branch.
																														t2 = Mathf.Abs(x3 - 1.426f - x4) / (magnitude2 * Mathf.Cos(theta));
																														num2 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(theta) * t2 + g * t2 * t2 / 2);
																														if (num2 >= y3 - 0.485f && num2 <= y3 - 0.334f)
																														{
																															state = "Dive_F";
																															xM = 1.426f;
																															yM = num2;
																															TimeRecive = t2;
																														}
																														else if (num2 > y3 - 0.334f)
																														{
																															// 1.076 uses [y - 0.288, y - 0.073]. Above it the
																															// search goes to 0.91; below it, to 1.229.
																															t2 = Mathf.Abs(x3 - 1.076f - x4) / (magnitude2 * Mathf.Cos(theta));
																															num2 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(theta) * t2 + g * t2 * t2 / 2);
																															if (num2 >= y3 - 0.288f && num2 <= y3 - 0.073f)
																															{
																																state = "Dive_F";
																																xM = 1.076f;
																																yM = num2;
																																TimeRecive = t2;
																															}
																															else if (num2 > y3 - 0.073f)
																															{
																																// 0.91 uses [y - 0.241, y - 0.036]. Above it the
																																// search moves in to 0.594; below it, the 0.928
																																// chain runs.
																																t2 = Mathf.Abs(x3 - 0.91f - x4) / (magnitude2 * Mathf.Cos(theta));
																																num2 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(theta) * t2 + g * t2 * t2 / 2);
																																if (num2 >= y3 - 0.241f && num2 <= y3 - 0.036f)
																																{
																																	state = "Dive_F";
																																	xM = 0.91f;
																																	yM = num2;
																																	TimeRecive = t2;
																																}
																																else if (num2 > y3 - 0.036f)
																																{
																																	// 0.594 uses [y - 0.23, y]. A miss walks 0.65
																																	// through 0.833 with no further split, exactly as in
																																	// the first half.
																																	t2 = Mathf.Abs(x3 - 0.594f - x4) / (magnitude2 * Mathf.Cos(theta));
																																	num2 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(theta) * t2 + g * t2 * t2 / 2);
																																	if (num2 >= y3 - 0.23f && num2 <= y3)
																																	{
																																		state = "Dive_F";
																																		xM = 0.594f;
																																		yM = num2;
																																		TimeRecive = t2;
																																	}
																																	else
																																	{
																																		t2 = Mathf.Abs(x3 - 0.65f - x4) / (magnitude2 * Mathf.Cos(theta));
																																		num2 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(theta) * t2 + g * t2 * t2 / 2);
																																		if (num2 >= y3 - 0.168f && num2 <= y3)
																																		{
																																			state = "Dive_F";
																																			xM = 0.65f;
																																			yM = num2;
																																			TimeRecive = t2;
																																		}
																																		else
																																		{
																																			t2 = Mathf.Abs(x3 - 0.7f - x4) / (magnitude2 * Mathf.Cos(theta));
																																			num2 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(theta) * t2 + g * t2 * t2 / 2);
																																			if (num2 >= y3 - 0.194f && num2 <= y3)
																																			{
																																				state = "Dive_F";
																																				xM = 0.7f;
																																				yM = num2;
																																				TimeRecive = t2;
																																			}
																																			else
																																			{
																																				t2 = Mathf.Abs(x3 - 0.708f - x4) / (magnitude2 * Mathf.Cos(theta));
																																				num2 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(theta) * t2 + g * t2 * t2 / 2);
																																				if (num2 >= y3 - 0.177f && num2 <= y3)
																																				{
																																					state = "Dive_F";
																																					xM = 0.708f;
																																					yM = num2;
																																					TimeRecive = t2;
																																				}
																																				else
																																				{
																																					t2 = Mathf.Abs(x3 - 0.777f - x4) / (magnitude2 * Mathf.Cos(theta));
																																					num2 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(theta) * t2 + g * t2 * t2 / 2);
																																					if (num2 >= y3 - 0.174f && num2 <= y3)
																																					{
																																						state = "Dive_F";
																																						xM = 0.777f;
																																						yM = num2;
																																						TimeRecive = t2;
																																					}
																																					else
																																					{
																																						// From 0.809 the top edge drops to y - 0.011 while
																																						// the floor sinks to y - 0.241 by 0.833. A miss at
																																						// 0.833 leaves "Receive".
																																						t2 = Mathf.Abs(x3 - 0.809f - x4) / (magnitude2 * Mathf.Cos(theta));
																																						num2 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(theta) * t2 + g * t2 * t2 / 2);
																																						if (num2 >= y3 - 0.21f && num2 <= y3 - 0.011f)
																																						{
																																							state = "Dive_F";
																																							xM = 0.809f;
																																							yM = num2;
																																							TimeRecive = t2;
																																						}
																																						else
																																						{
																																							t2 = Mathf.Abs(x3 - 0.817f - x4) / (magnitude2 * Mathf.Cos(theta));
																																							num2 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(theta) * t2 + g * t2 * t2 / 2);
																																							if (num2 >= y3 - 0.24f && num2 <= y3 - 0.011f)
																																							{
																																								state = "Dive_F";
																																								xM = 0.817f;
																																								yM = num2;
																																								TimeRecive = t2;
																																							}
																																							else
																																							{
																																								t2 = Mathf.Abs(x3 - 0.833f - x4) / (magnitude2 * Mathf.Cos(theta));
																																								num2 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(theta) * t2 + g * t2 * t2 / 2);
																																								if (num2 >= y3 - 0.241f && num2 <= y3 - 0.011f)
																																								{
																																									state = "Dive_F";
																																									xM = 0.833f;
																																									yM = num2;
																																									TimeRecive = t2;
																																								}
																																							}
																																						}
																																					}
																																				}
																																			}
																																		}
																																	}
																																}
																																else
																																{
																																	// Below 0.91's band, the 0.928 to 1.061 chain runs
																																	// between 0.91 and 1.076, with bands from [y - 0.27,
																																	// y - 0.036] to [y - 0.285, y - 0.069].
																																	t2 = Mathf.Abs(x3 - 0.928f - x4) / (magnitude2 * Mathf.Cos(theta));
																																	num2 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(theta) * t2 + g * t2 * t2 / 2);
																																	if (num2 >= y3 - 0.27f && num2 <= y3 - 0.036f)
																																	{
																																		state = "Dive_F";
																																		xM = 0.928f;
																																		yM = num2;
																																		TimeRecive = t2;
																																	}
																																	else
																																	{
																																		t2 = Mathf.Abs(x3 - 0.933f - x4) / (magnitude2 * Mathf.Cos(theta));
																																		num2 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(theta) * t2 + g * t2 * t2 / 2);
																																		if (num2 >= y3 - 0.254f && num2 <= y3 - 0.049f)
																																		{
																																			state = "Dive_F";
																																			xM = 0.933f;
																																			yM = num2;
																																			TimeRecive = t2;
																																		}
																																		else
																																		{
																																			t2 = Mathf.Abs(x3 - 0.985f - x4) / (magnitude2 * Mathf.Cos(theta));
																																			num2 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(theta) * t2 + g * t2 * t2 / 2);
																																			if (num2 >= y3 - 0.196f && num2 <= y3 - 0.035f)
																																			{
																																				state = "Dive_F";
																																				xM = 0.985f;
																																				yM = num2;
																																				TimeRecive = t2;
																																			}
																																			else
																																			{
																																				t2 = Mathf.Abs(x3 - 1.021f - x4) / (magnitude2 * Mathf.Cos(theta));
																																				num2 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(theta) * t2 + g * t2 * t2 / 2);
																																				if (num2 >= y3 - 0.237f && num2 <= y3 - 0.069f)
																																				{
																																					state = "Dive_F";
																																					xM = 1.021f;
																																					yM = num2;
																																					TimeRecive = t2;
																																				}
																																				else
																																				{
																																					t2 = Mathf.Abs(x3 - 1.043f - x4) / (magnitude2 * Mathf.Cos(theta));
																																					num2 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(theta) * t2 + g * t2 * t2 / 2);
																																					if (num2 >= y3 - 0.28f && num2 <= y3 - 0.069f)
																																					{
																																						state = "Dive_F";
																																						xM = 1.043f;
																																						yM = num2;
																																						TimeRecive = t2;
																																					}
																																					else
																																					{
																																						t2 = Mathf.Abs(x3 - 1.052f - x4) / (magnitude2 * Mathf.Cos(theta));
																																						num2 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(theta) * t2 + g * t2 * t2 / 2);
																																						if (num2 >= y3 - 0.282f && num2 <= y3 - 0.063f)
																																						{
																																							state = "Dive_F";
																																							xM = 1.052f;
																																							yM = num2;
																																							TimeRecive = t2;
																																						}
																																						else
																																						{
																																							t2 = Mathf.Abs(x3 - 1.061f - x4) / (magnitude2 * Mathf.Cos(theta));
																																							num2 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(theta) * t2 + g * t2 * t2 / 2);
																																							if (num2 >= y3 - 0.285f && num2 <= y3 - 0.069f)
																																							{
																																								state = "Dive_F";
																																								xM = 1.061f;
																																								yM = num2;
																																								TimeRecive = t2;
																																							}
																																						}
																																					}
																																				}
																																			}
																																		}
																																	}
																																}
																															}
																															else
																															{
																																// Below 1.076's band the search moves out to 1.229
																																// with [y - 0.297, y - 0.142]. Above that comes the
																																// 1.087 chain; below, the 1.282 chain.
																																t2 = Mathf.Abs(x3 - 1.229f - x4) / (magnitude2 * Mathf.Cos(theta));
																																num2 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(theta) * t2 + g * t2 * t2 / 2);
																																if (num2 >= y3 - 0.297f && num2 <= y3 - 0.142f)
																																{
																																	state = "Dive_F";
																																	xM = 1.229f;
																																	yM = num2;
																																	TimeRecive = t2;
																																}
																																else if (num2 > y3 - 0.142f)
																																{
																																	// 1.087 uses [y - 0.292, y - 0.075] and stores xM
																																	// 1.0877 on a match. The chain runs on to 1.202.
																																	t2 = Mathf.Abs(x3 - 1.087f - x4) / (magnitude2 * Mathf.Cos(theta));
																																	num2 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(theta) * t2 + g * t2 * t2 / 2);
																																	if (num2 >= y3 - 0.292f && num2 <= y3 - 0.075f)
																																	{
																																		state = "Dive_F";
																																		xM = 1.0877f;
																																		yM = num2;
																																		TimeRecive = t2;
																																	}
																																	else
																																	{
																																		t2 = Mathf.Abs(x3 - 1.094f - x4) / (magnitude2 * Mathf.Cos(theta));
																																		num2 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(theta) * t2 + g * t2 * t2 / 2);
																																		if (num2 >= y3 - 0.286f && num2 <= y3 - 0.08f)
																																		{
																																			state = "Dive_F";
																																			xM = 1.094f;
																																			yM = num2;
																																			TimeRecive = t2;
																																		}
																																		else
																																		{
																																			t2 = Mathf.Abs(x3 - 1.114f - x4) / (magnitude2 * Mathf.Cos(theta));
																																			num2 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(theta) * t2 + g * t2 * t2 / 2);
																																			if (num2 >= y3 - 0.297f && num2 <= y3 - 0.09f)
																																			{
																																				state = "Dive_F";
																																				xM = 1.114f;
																																				yM = num2;
																																				TimeRecive = t2;
																																			}
																																			else
																																			{
																																				t2 = Mathf.Abs(x3 - 1.119f - x4) / (magnitude2 * Mathf.Cos(theta));
																																				num2 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(theta) * t2 + g * t2 * t2 / 2);
																																				if (num2 >= y3 - 0.249f && num2 <= y3 - 0.092f)
																																				{
																																					state = "Dive_F";
																																					xM = 1.119f;
																																					yM = num2;
																																					TimeRecive = t2;
																																				}
																																				else
																																				{
																																					t2 = Mathf.Abs(x3 - 1.152f - x4) / (magnitude2 * Mathf.Cos(theta));
																																					num2 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(theta) * t2 + g * t2 * t2 / 2);
																																					if (num2 >= y3 - 0.232f && num2 <= y3 - 0.107f)
																																					{
																																						state = "Dive_F";
																																						xM = 1.152f;
																																						yM = num2;
																																						TimeRecive = t2;
																																					}
																																					else
																																					{
																																						t2 = Mathf.Abs(x3 - 1.184f - x4) / (magnitude2 * Mathf.Cos(theta));
																																						num2 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(theta) * t2 + g * t2 * t2 / 2);
																																						if (num2 >= y3 - 0.321f && num2 <= y3 - 0.125f)
																																						{
																																							state = "Dive_F";
																																							xM = 1.184f;
																																							yM = num2;
																																							TimeRecive = t2;
																																						}
																																						else
																																						{
																																							t2 = Mathf.Abs(x3 - 1.202f - x4) / (magnitude2 * Mathf.Cos(theta));
																																							num2 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(theta) * t2 + g * t2 * t2 / 2);
																																							if (num2 >= y3 - 0.287f && num2 <= y3 - 0.148f)
																																							{
																																								state = "Dive_F";
																																								xM = 1.202f;
																																								yM = num2;
																																								TimeRecive = t2;
																																							}
																																						}
																																					}
																																				}
																																			}
																																		}
																																	}
																																}
																																else
																																{
																																	// The 1.282 to 1.424 chain lies between 1.229 and
																																	// 1.426. 1.409's floor at y - 0.489 is the one floor
																																	// below y - 0.485.
																																	t2 = Mathf.Abs(x3 - 1.282f - x4) / (magnitude2 * Mathf.Cos(theta));
																																	num2 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(theta) * t2 + g * t2 * t2 / 2);
																																	if (num2 >= y3 - 0.315f && num2 <= y3 - 0.194f)
																																	{
																																		state = "Dive_F";
																																		xM = 1.282f;
																																		yM = num2;
																																		TimeRecive = t2;
																																	}
																																	else
																																	{
																																		t2 = Mathf.Abs(x3 - 1.285f - x4) / (magnitude2 * Mathf.Cos(theta));
																																		num2 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(theta) * t2 + g * t2 * t2 / 2);
																																		if (num2 >= y3 - 0.386f && num2 <= y3 - 0.19f)
																																		{
																																			state = "Dive_F";
																																			xM = 1.285f;
																																			yM = num2;
																																			TimeRecive = t2;
																																		}
																																		else
																																		{
																																			t2 = Mathf.Abs(x3 - 1.296f - x4) / (magnitude2 * Mathf.Cos(theta));
																																			num2 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(theta) * t2 + g * t2 * t2 / 2);
																																			if (num2 >= y3 - 0.377f && num2 <= y3 - 0.192f)
																																			{
																																				state = "Dive_F";
																																				xM = 1.296f;
																																				yM = num2;
																																				TimeRecive = t2;
																																			}
																																			else
																																			{
																																				t2 = Mathf.Abs(x3 - 1.35f - x4) / (magnitude2 * Mathf.Cos(theta));
																																				num2 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(theta) * t2 + g * t2 * t2 / 2);
																																				if (num2 >= y3 - 0.388f && num2 <= y3 - 0.236f)
																																				{
																																					state = "Dive_F";
																																					xM = 1.35f;
																																					yM = num2;
																																					TimeRecive = t2;
																																				}
																																				else
																																				{
																																					t2 = Mathf.Abs(x3 - 1.376f - x4) / (magnitude2 * Mathf.Cos(theta));
																																					num2 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(theta) * t2 + g * t2 * t2 / 2);
																																					if (num2 >= y3 - 0.471f && num2 <= y3 - 0.376f)
																																					{
																																						state = "Dive_F";
																																						xM = 1.376f;
																																						yM = num2;
																																						TimeRecive = t2;
																																					}
																																					else
																																					{
																																						t2 = Mathf.Abs(x3 - 1.409f - x4) / (magnitude2 * Mathf.Cos(theta));
																																						num2 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(theta) * t2 + g * t2 * t2 / 2);
																																						if (num2 >= y3 - 0.489f && num2 <= y3 - 0.326f)
																																						{
																																							state = "Dive_F";
																																							xM = 1.409f;
																																							yM = num2;
																																							TimeRecive = t2;
																																						}
																																						else
																																						{
																																							t2 = Mathf.Abs(x3 - 1.424f - x4) / (magnitude2 * Mathf.Cos(theta));
																																							num2 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(theta) * t2 + g * t2 * t2 / 2);
																																							if (num2 >= y3 - 0.485f && num2 <= y3 - 0.338f)
																																							{
																																								state = "Dive_F";
																																								xM = 1.424f;
																																								yM = num2;
																																								TimeRecive = t2;
																																							}
																																						}
																																					}
																																				}
																																			}
																																		}
																																	}
																																}
																															}
																														}
																														else
																														{
																															// Below 1.426's band the search moves out to 1.557
																															// with the thin band. Above that comes 1.498; below,
																															// 1.69.
																															t2 = Mathf.Abs(x3 - 1.557f - x4) / (magnitude2 * Mathf.Cos(theta));
																															num2 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(theta) * t2 + g * t2 * t2 / 2);
																															if (num2 >= y3 - 0.485f && num2 <= y3 - 0.464f)
																															{
																																state = "Dive_F";
																																xM = 1.557f;
																																yM = num2;
																																TimeRecive = t2;
																															}
																															else if (num2 > y3 - 0.464f)
																															{
																																// 1.498 uses [y - 0.485, y - 0.4]. Above it the
																																// 1.442 chain runs; below it, the 1.511 chain.
																																t2 = Mathf.Abs(x3 - 1.498f - x4) / (magnitude2 * Mathf.Cos(theta));
																																num2 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(theta) * t2 + g * t2 * t2 / 2);
																																if (num2 >= y3 - 0.485f && num2 <= y3 - 0.4f)
																																{
																																	state = "Dive_F";
																																	xM = 1.498f;
																																	yM = num2;
																																	TimeRecive = t2;
																																}
																																else if (num2 > y3 - 0.4f)
																																{
																																	// From 1.442 to 1.491 the floor stays at y - 0.485
																																	// and the top falls to y - 0.393.
																																	t2 = Mathf.Abs(x3 - 1.442f - x4) / (magnitude2 * Mathf.Cos(theta));
																																	num2 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(theta) * t2 + g * t2 * t2 / 2);
																																	if (num2 >= y3 - 0.485f && num2 <= y3 - 0.358f)
																																	{
																																		state = "Dive_F";
																																		xM = 1.442f;
																																		yM = num2;
																																		TimeRecive = t2;
																																	}
																																	else
																																	{
																																		t2 = Mathf.Abs(x3 - 1.459f - x4) / (magnitude2 * Mathf.Cos(theta));
																																		num2 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(theta) * t2 + g * t2 * t2 / 2);
																																		if (num2 >= y3 - 0.485f && num2 <= y3 - 0.373f)
																																		{
																																			state = "Dive_F";
																																			xM = 1.459f;
																																			yM = num2;
																																			TimeRecive = t2;
																																		}
																																		else
																																		{
																																			t2 = Mathf.Abs(x3 - 1.472f - x4) / (magnitude2 * Mathf.Cos(theta));
																																			num2 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(theta) * t2 + g * t2 * t2 / 2);
																																			if (num2 >= y3 - 0.485f && num2 <= y3 - 0.386f)
																																			{
																																				state = "Dive_F";
																																				xM = 1.472f;
																																				yM = num2;
																																				TimeRecive = t2;
																																			}
																																			else
																																			{
																																				t2 = Mathf.Abs(x3 - 1.485f - x4) / (magnitude2 * Mathf.Cos(theta));
																																				num2 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(theta) * t2 + g * t2 * t2 / 2);
																																				if (num2 >= y3 - 0.485f && num2 <= y3 - 0.393f)
																																				{
																																					state = "Dive_F";
																																					xM = 1.485f;
																																					yM = num2;
																																					TimeRecive = t2;
																																				}
																																				else
																																				{
																																					t2 = Mathf.Abs(x3 - 1.491f - x4) / (magnitude2 * Mathf.Cos(theta));
																																					num2 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(theta) * t2 + g * t2 * t2 / 2);
																																					if (num2 >= y3 - 0.485f && num2 <= y3 - 0.393f)
																																					{
																																						state = "Dive_F";
																																						xM = 1.491f;
																																						yM = num2;
																																						TimeRecive = t2;
																																					}
																																				}
																																			}
																																		}
																																	}
																																}
																																else
																																{
																																	// In the 1.511 to 1.538 chain the top falls from y -
																																	// 0.4 to y - 0.433 over reaches 0.002 to 0.013
																																	// apart.
																																	t2 = Mathf.Abs(x3 - 1.511f - x4) / (magnitude2 * Mathf.Cos(theta));
																																	num2 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(theta) * t2 + g * t2 * t2 / 2);
																																	if (num2 >= y3 - 0.485f && num2 <= y3 - 0.4f)
																																	{
																																		state = "Dive_F";
																																		xM = 1.511f;
																																		yM = num2;
																																		TimeRecive = t2;
																																	}
																																	else
																																	{
																																		t2 = Mathf.Abs(x3 - 1.524f - x4) / (magnitude2 * Mathf.Cos(theta));
																																		num2 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(theta) * t2 + g * t2 * t2 / 2);
																																		if (num2 >= y3 - 0.485f && num2 <= y3 - 0.417f)
																																		{
																																			state = "Dive_F";
																																			xM = 1.524f;
																																			yM = num2;
																																			TimeRecive = t2;
																																		}
																																		else
																																		{
																																			t2 = Mathf.Abs(x3 - 1.534f - x4) / (magnitude2 * Mathf.Cos(theta));
																																			num2 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(theta) * t2 + g * t2 * t2 / 2);
																																			if (num2 >= y3 - 0.485f && num2 <= y3 - 0.433f)
																																			{
																																				state = "Dive_F";
																																				xM = 1.534f;
																																				yM = num2;
																																				TimeRecive = t2;
																																			}
																																			else
																																			{
																																				t2 = Mathf.Abs(x3 - 1.536f - x4) / (magnitude2 * Mathf.Cos(theta));
																																				num2 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(theta) * t2 + g * t2 * t2 / 2);
																																				if (num2 >= y3 - 0.485f && num2 <= y3 - 0.433f)
																																				{
																																					state = "Dive_F";
																																					xM = 1.536f;
																																					yM = num2;
																																					TimeRecive = t2;
																																				}
																																				else
																																				{
																																					t2 = Mathf.Abs(x3 - 1.538f - x4) / (magnitude2 * Mathf.Cos(theta));
																																					num2 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(theta) * t2 + g * t2 * t2 / 2);
																																					if (num2 >= y3 - 0.485f && num2 <= y3 - 0.433f)
																																					{
																																						state = "Dive_F";
																																						xM = 1.538f;
																																						yM = num2;
																																						TimeRecive = t2;
																																					}
																																				}
																																			}
																																		}
																																	}
																																}
																															}
																															else
																															{
																																// 1.69 is reached below 1.557's band. Above it, the
																																// 1.576 chain runs; below it, the 1.714 chain.
																																t2 = Mathf.Abs(x3 - 1.69f - x4) / (magnitude2 * Mathf.Cos(theta));
																																num2 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(theta) * t2 + g * t2 * t2 / 2);
																																if (num2 >= y3 - 0.485f && num2 <= y3 - 0.464f)
																																{
																																	state = "Dive_F";
																																	xM = 1.69f;
																																	yM = num2;
																																	TimeRecive = t2;
																																}
																																else if (num2 > y3 - 0.464f)
																																{
																																	// In the 1.576 chain every band is [y - 0.485, y -
																																	// 0.433], tried in listed order up to 1.672.
																																	t2 = Mathf.Abs(x3 - 1.576f - x4) / (magnitude2 * Mathf.Cos(theta));
																																	num2 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(theta) * t2 + g * t2 * t2 / 2);
																																	if (num2 >= y3 - 0.485f && num2 <= y3 - 0.433f)
																																	{
																																		state = "Dive_F";
																																		xM = 1.576f;
																																		yM = num2;
																																		TimeRecive = t2;
																																	}
																																	else
																																	{
																																		t2 = Mathf.Abs(x3 - 1.594f - x4) / (magnitude2 * Mathf.Cos(theta));
																																		num2 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(theta) * t2 + g * t2 * t2 / 2);
																																		if (num2 >= y3 - 0.485f && num2 <= y3 - 0.433f)
																																		{
																																			state = "Dive_F";
																																			xM = 1.594f;
																																			yM = num2;
																																			TimeRecive = t2;
																																		}
																																		else
																																		{
																																			t2 = Mathf.Abs(x3 - 1.625f - x4) / (magnitude2 * Mathf.Cos(theta));
																																			num2 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(theta) * t2 + g * t2 * t2 / 2);
																																			if (num2 >= y3 - 0.485f && num2 <= y3 - 0.433f)
																																			{
																																				state = "Dive_F";
																																				xM = 1.625f;
																																				yM = num2;
																																				TimeRecive = t2;
																																			}
																																			else
																																			{
																																				t2 = Mathf.Abs(x3 - 1.632f - x4) / (magnitude2 * Mathf.Cos(theta));
																																				num2 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(theta) * t2 + g * t2 * t2 / 2);
																																				if (num2 >= y3 - 0.485f && num2 <= y3 - 0.433f)
																																				{
																																					state = "Dive_F";
																																					xM = 1.632f;
																																					yM = num2;
																																					TimeRecive = t2;
																																				}
																																				else
																																				{
																																					t2 = Mathf.Abs(x3 - 1.641f - x4) / (magnitude2 * Mathf.Cos(theta));
																																					num2 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(theta) * t2 + g * t2 * t2 / 2);
																																					if (num2 >= y3 - 0.485f && num2 <= y3 - 0.433f)
																																					{
																																						state = "Dive_F";
																																						xM = 1.641f;
																																						yM = num2;
																																						TimeRecive = t2;
																																					}
																																					else
																																					{
																																						t2 = Mathf.Abs(x3 - 1.657f - x4) / (magnitude2 * Mathf.Cos(theta));
																																						num2 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(theta) * t2 + g * t2 * t2 / 2);
																																						if (num2 >= y3 - 0.485f && num2 <= y3 - 0.433f)
																																						{
																																							state = "Dive_F";
																																							xM = 1.657f;
																																							yM = num2;
																																							TimeRecive = t2;
																																						}
																																						else
																																						{
																																							t2 = Mathf.Abs(x3 - 1.674f - x4) / (magnitude2 * Mathf.Cos(theta));
																																							num2 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(theta) * t2 + g * t2 * t2 / 2);
																																							if (num2 >= y3 - 0.485f && num2 <= y3 - 0.433f)
																																							{
																																								state = "Dive_F";
																																								xM = 1.674f;
																																								yM = num2;
																																								TimeRecive = t2;
																																							}
																																							else
																																							{
																																								t2 = Mathf.Abs(x3 - 1.672f - x4) / (magnitude2 * Mathf.Cos(theta));
																																								num2 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(theta) * t2 + g * t2 * t2 / 2);
																																								if (num2 >= y3 - 0.485f && num2 <= y3 - 0.433f)
																																								{
																																									state = "Dive_F";
																																									xM = 1.672f;
																																									yM = num2;
																																									TimeRecive = t2;
																																								}
																																							}
																																						}
																																					}
																																				}
																																			}
																																		}
																																	}
																																}
																																else
																																{
																																	// The 1.714 to 1.841 chain uses the same band and
																																	// ends just short of 1.844, where the ball was too
																																	// high.
																																	t2 = Mathf.Abs(x3 - 1.714f - x4) / (magnitude2 * Mathf.Cos(theta));
																																	num2 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(theta) * t2 + g * t2 * t2 / 2);
																																	if (num2 >= y3 - 0.485f && num2 <= y3 - 0.433f)
																																	{
																																		state = "Dive_F";
																																		xM = 1.714f;
																																		yM = num2;
																																		TimeRecive = t2;
																																	}
																																	else
																																	{
																																		t2 = Mathf.Abs(x3 - 1.751f - x4) / (magnitude2 * Mathf.Cos(theta));
																																		num2 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(theta) * t2 + g * t2 * t2 / 2);
																																		if (num2 >= y3 - 0.485f && num2 <= y3 - 0.433f)
																																		{
																																			state = "Dive_F";
																																			xM = 1.751f;
																																			yM = num2;
																																			TimeRecive = t2;
																																		}
																																		else
																																		{
																																			t2 = Mathf.Abs(x3 - 1.75f - x4) / (magnitude2 * Mathf.Cos(theta));
																																			num2 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(theta) * t2 + g * t2 * t2 / 2);
																																			if (num2 >= y3 - 0.485f && num2 <= y3 - 0.433f)
																																			{
																																				state = "Dive_F";
																																				xM = 1.75f;
																																				yM = num2;
																																				TimeRecive = t2;
																																			}
																																			else
																																			{
																																				t2 = Mathf.Abs(x3 - 1.8f - x4) / (magnitude2 * Mathf.Cos(theta));
																																				num2 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(theta) * t2 + g * t2 * t2 / 2);
																																				if (num2 >= y3 - 0.485f && num2 <= y3 - 0.433f)
																																				{
																																					state = "Dive_F";
																																					xM = 1.8f;
																																					yM = num2;
																																					TimeRecive = t2;
																																				}
																																				else
																																				{
																																					t2 = Mathf.Abs(x3 - 1.817f - x4) / (magnitude2 * Mathf.Cos(theta));
																																					num2 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(theta) * t2 + g * t2 * t2 / 2);
																																					if (num2 >= y3 - 0.485f && num2 <= y3 - 0.433f)
																																					{
																																						state = "Dive_F";
																																						xM = 1.817f;
																																						yM = num2;
																																						TimeRecive = t2;
																																					}
																																					else
																																					{
																																						t2 = Mathf.Abs(x3 - 1.837f - x4) / (magnitude2 * Mathf.Cos(theta));
																																						num2 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(theta) * t2 + g * t2 * t2 / 2);
																																						if (num2 >= y3 - 0.485f && num2 <= y3 - 0.433f)
																																						{
																																							state = "Dive_F";
																																							xM = 1.837f;
																																							yM = num2;
																																							TimeRecive = t2;
																																						}
																																						else
																																						{
																																							t2 = Mathf.Abs(x3 - 1.839f - x4) / (magnitude2 * Mathf.Cos(theta));
																																							num2 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(theta) * t2 + g * t2 * t2 / 2);
																																							if (num2 >= y3 - 0.485f && num2 <= y3 - 0.433f)
																																							{
																																								state = "Dive_F";
																																								xM = 1.839f;
																																								yM = num2;
																																								TimeRecive = t2;
																																							}
																																							else
																																							{
																																								t2 = Mathf.Abs(x3 - 1.841f - x4) / (magnitude2 * Mathf.Cos(theta));
																																								num2 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(theta) * t2 + g * t2 * t2 / 2);
																																								if (num2 >= y3 - 0.485f && num2 <= y3 - 0.433f)
																																								{
																																									state = "Dive_F";
																																									xM = 1.841f;
																																									yM = num2;
																																									TimeRecive = t2;
																																								}
																																							}
																																						}
																																					}
																																				}
																																			}
																																		}
																																	}
																																}
																															}
																														}
																													}
																													else
																													{
																														// Mirror trace: 2.283 gives t2 = 0.3585 and num2 =
																														// 0.0117, above the band, so the search moves in to
																														// 2.046.
																														t2 = Mathf.Abs(x3 - 2.283f - x4) / (magnitude2 * Mathf.Cos(theta));
																														num2 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(theta) * t2 + g * t2 * t2 / 2);
																														if (num2 >= y3 - 0.485f && num2 <= y3 - 0.464f)
																														{
																															state = "Dive_F";
																															xM = 2.283f;
																															yM = num2;
																															TimeRecive = t2;
																														}
																														else if (num2 > y3 - 0.464f)
																														{
																															// Mirror trace: 2.046 gives t2 = 0.477 and num2 =
																															// -0.5919, below the band, so the else branch tries
																															// 2.192.
																															t2 = Mathf.Abs(x3 - 2.046f - x4) / (magnitude2 * Mathf.Cos(theta));
																															num2 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(theta) * t2 + g * t2 * t2 / 2);
																															if (num2 >= y3 - 0.485f && num2 <= y3 - 0.464f)
																															{
																																state = "Dive_F";
																																xM = 2.046f;
																																yM = num2;
																																TimeRecive = t2;
																															}
																															else if (num2 > y3 - 0.464f)
																															{
																																// 1.935 is reached when num2 at 2.046 is above the
																																// band. Above again runs the 1.857 chain; below runs
																																// the 1.943 chain.
																																t2 = Mathf.Abs(x3 - 1.935f - x4) / (magnitude2 * Mathf.Cos(theta));
																																num2 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(theta) * t2 + g * t2 * t2 / 2);
																																if (num2 >= y3 - 0.485f && num2 <= y3 - 0.464f)
																																{
																																	state = "Dive_F";
																																	xM = 1.935f;
																																	yM = num2;
																																	TimeRecive = t2;
																																}
																																else if (num2 > y3 - 0.464f)
																																{
																																	// The 1.857 chain runs 1.857 to 1.931, between 1.844
																																	// (too low) and 1.935 (too high).
																																	t2 = Mathf.Abs(x3 - 1.857f - x4) / (magnitude2 * Mathf.Cos(theta));
																																	num2 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(theta) * t2 + g * t2 * t2 / 2);
																																	if (num2 >= y3 - 0.485f && num2 <= y3 - 0.464f)
																																	{
																																		state = "Dive_F";
																																		xM = 1.857f;
																																		yM = num2;
																																		TimeRecive = t2;
																																	}
																																	else
																																	{
																																		t2 = Mathf.Abs(x3 - 1.871f - x4) / (magnitude2 * Mathf.Cos(theta));
																																		num2 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(theta) * t2 + g * t2 * t2 / 2);
																																		if (num2 >= y3 - 0.485f && num2 <= y3 - 0.464f)
																																		{
																																			state = "Dive_F";
																																			xM = 1.871f;
																																			yM = num2;
																																			TimeRecive = t2;
																																		}
																																		else
																																		{
																																			t2 = Mathf.Abs(x3 - 1.9f - x4) / (magnitude2 * Mathf.Cos(theta));
																																			num2 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(theta) * t2 + g * t2 * t2 / 2);
																																			if (num2 >= y3 - 0.485f && num2 <= y3 - 0.464f)
																																			{
																																				state = "Dive_F";
																																				xM = 1.9f;
																																				yM = num2;
																																				TimeRecive = t2;
																																			}
																																			else
																																			{
																																				t2 = Mathf.Abs(x3 - 1.91f - x4) / (magnitude2 * Mathf.Cos(theta));
																																				num2 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(theta) * t2 + g * t2 * t2 / 2);
																																				if (num2 >= y3 - 0.485f && num2 <= y3 - 0.464f)
																																				{
																																					state = "Dive_F";
																																					xM = 1.91f;
																																					yM = num2;
																																					TimeRecive = t2;
																																				}
																																				else
																																				{
																																					t2 = Mathf.Abs(x3 - 1.913f - x4) / (magnitude2 * Mathf.Cos(theta));
																																					num2 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(theta) * t2 + g * t2 * t2 / 2);
																																					if (num2 >= y3 - 0.485f && num2 <= y3 - 0.464f)
																																					{
																																						state = "Dive_F";
																																						xM = 1.913f;
																																						yM = num2;
																																						TimeRecive = t2;
																																					}
																																					else
																																					{
																																						t2 = Mathf.Abs(x3 - 1.923f - x4) / (magnitude2 * Mathf.Cos(theta));
																																						num2 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(theta) * t2 + g * t2 * t2 / 2);
																																						if (num2 >= y3 - 0.485f && num2 <= y3 - 0.464f)
																																						{
																																							state = "Dive_F";
																																							xM = 1.923f;
																																							yM = num2;
																																							TimeRecive = t2;
																																						}
																																						else
																																						{
																																							t2 = Mathf.Abs(x3 - 1.931f - x4) / (magnitude2 * Mathf.Cos(theta));
																																							num2 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(theta) * t2 + g * t2 * t2 / 2);
																																							if (num2 >= y3 - 0.485f && num2 <= y3 - 0.464f)
																																							{
																																								state = "Dive_F";
																																								xM = 1.931f;
																																								yM = num2;
																																								TimeRecive = t2;
																																							}
																																						}
																																					}
																																				}
																																			}
																																		}
																																	}
																																}
																																else
																																{
																																	// The 1.943 chain runs 1.943 to 2.023, between 1.935
																																	// (too low) and 2.046 (too high).
																																	t2 = Mathf.Abs(x3 - 1.943f - x4) / (magnitude2 * Mathf.Cos(theta));
																																	num2 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(theta) * t2 + g * t2 * t2 / 2);
																																	if (num2 >= y3 - 0.485f && num2 <= y3 - 0.464f)
																																	{
																																		state = "Dive_F";
																																		xM = 1.943f;
																																		yM = num2;
																																		TimeRecive = t2;
																																	}
																																	else
																																	{
																																		t2 = Mathf.Abs(x3 - 1.963f - x4) / (magnitude2 * Mathf.Cos(theta));
																																		num2 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(theta) * t2 + g * t2 * t2 / 2);
																																		if (num2 >= y3 - 0.485f && num2 <= y3 - 0.464f)
																																		{
																																			state = "Dive_F";
																																			xM = 1.963f;
																																			yM = num2;
																																			TimeRecive = t2;
																																		}
																																		else
																																		{
																																			t2 = Mathf.Abs(x3 - 1.969f - x4) / (magnitude2 * Mathf.Cos(theta));
																																			num2 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(theta) * t2 + g * t2 * t2 / 2);
																																			if (num2 >= y3 - 0.485f && num2 <= y3 - 0.464f)
																																			{
																																				state = "Dive_F";
																																				xM = 1.969f;
																																				yM = num2;
																																				TimeRecive = t2;
																																			}
																																			else
																																			{
																																				t2 = Mathf.Abs(x3 - 1.977f - x4) / (magnitude2 * Mathf.Cos(theta));
																																				num2 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(theta) * t2 + g * t2 * t2 / 2);
																																				if (num2 >= y3 - 0.485f && num2 <= y3 - 0.464f)
																																				{
																																					state = "Dive_F";
																																					xM = 1.977f;
																																					yM = num2;
																																					TimeRecive = t2;
																																				}
																																				else
																																				{
																																					t2 = Mathf.Abs(x3 - 1.988f - x4) / (magnitude2 * Mathf.Cos(theta));
																																					num2 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(theta) * t2 + g * t2 * t2 / 2);
																																					if (num2 >= y3 - 0.485f && num2 <= y3 - 0.464f)
																																					{
																																						state = "Dive_F";
																																						xM = 1.988f;
																																						yM = num2;
																																						TimeRecive = t2;
																																					}
																																					else
																																					{
																																						t2 = Mathf.Abs(x3 - 2.007f - x4) / (magnitude2 * Mathf.Cos(theta));
																																						num2 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(theta) * t2 + g * t2 * t2 / 2);
																																						if (num2 >= y3 - 0.485f && num2 <= y3 - 0.464f)
																																						{
																																							state = "Dive_F";
																																							xM = 2.007f;
																																							yM = num2;
																																							TimeRecive = t2;
																																						}
																																						else
																																						{
																																							t2 = Mathf.Abs(x3 - 2.023f - x4) / (magnitude2 * Mathf.Cos(theta));
																																							num2 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(theta) * t2 + g * t2 * t2 / 2);
																																							if (num2 >= y3 - 0.485f && num2 <= y3 - 0.464f)
																																							{
																																								state = "Dive_F";
																																								xM = 2.023f;
																																								yM = num2;
																																								TimeRecive = t2;
																																							}
																																						}
																																					}
																																				}
																																			}
																																		}
																																	}
																																}
																															}
																															else
																															{
																																// Mirror trace: 2.192 gives t2 = 0.404 and num2 =
																																// -0.2038, above the band, so the 2.069 chain runs.
																																t2 = Mathf.Abs(x3 - 2.192f - x4) / (magnitude2 * Mathf.Cos(theta));
																																num2 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(theta) * t2 + g * t2 * t2 / 2);
																																if (num2 >= y3 - 0.485f && num2 <= y3 - 0.464f)
																																{
																																	state = "Dive_F";
																																	xM = 2.192f;
																																	yM = num2;
																																	TimeRecive = t2;
																																}
																																else if (num2 > y3 - 0.464f)
																																{
																																	// Mirror trace: 2.069 gives -0.5273 and 2.083 gives
																																	// -0.4886, then 2.118 gives -0.394. The thin band
																																	// lies between samples, so no reach matches and the
																																	// near-dive chain follows.
																																	t2 = Mathf.Abs(x3 - 2.069f - x4) / (magnitude2 * Mathf.Cos(theta));
																																	num2 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(theta) * t2 + g * t2 * t2 / 2);
																																	if (num2 >= y3 - 0.485f && num2 <= y3 - 0.464f)
																																	{
																																		state = "Dive_F";
																																		xM = 2.069f;
																																		yM = num2;
																																		TimeRecive = t2;
																																	}
																																	else
																																	{
																																		t2 = Mathf.Abs(x3 - 2.083f - x4) / (magnitude2 * Mathf.Cos(theta));
																																		num2 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(theta) * t2 + g * t2 * t2 / 2);
																																		if (num2 >= y3 - 0.485f && num2 <= y3 - 0.464f)
																																		{
																																			state = "Dive_F";
																																			xM = 2.083f;
																																			yM = num2;
																																			TimeRecive = t2;
																																		}
																																		else
																																		{
																																			t2 = Mathf.Abs(x3 - 2.118f - x4) / (magnitude2 * Mathf.Cos(theta));
																																			num2 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(theta) * t2 + g * t2 * t2 / 2);
																																			if (num2 >= y3 - 0.485f && num2 <= y3 - 0.464f)
																																			{
																																				state = "Dive_F";
																																				xM = 2.118f;
																																				yM = num2;
																																				TimeRecive = t2;
																																			}
																																			else
																																			{
																																				t2 = Mathf.Abs(x3 - 2.12f - x4) / (magnitude2 * Mathf.Cos(theta));
																																				num2 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(theta) * t2 + g * t2 * t2 / 2);
																																				if (num2 >= y3 - 0.485f && num2 <= y3 - 0.464f)
																																				{
																																					state = "Dive_F";
																																					xM = 2.12f;
																																					yM = num2;
																																					TimeRecive = t2;
																																				}
																																				else
																																				{
																																					t2 = Mathf.Abs(x3 - 2.129f - x4) / (magnitude2 * Mathf.Cos(theta));
																																					num2 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(theta) * t2 + g * t2 * t2 / 2);
																																					if (num2 >= y3 - 0.485f && num2 <= y3 - 0.464f)
																																					{
																																						state = "Dive_F";
																																						xM = 2.129f;
																																						yM = num2;
																																						TimeRecive = t2;
																																					}
																																					else
																																					{
																																						t2 = Mathf.Abs(x3 - 2.142f - x4) / (magnitude2 * Mathf.Cos(theta));
																																						num2 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(theta) * t2 + g * t2 * t2 / 2);
																																						if (num2 >= y3 - 0.485f && num2 <= y3 - 0.464f)
																																						{
																																							state = "Dive_F";
																																							xM = 2.142f;
																																							yM = num2;
																																							TimeRecive = t2;
																																						}
																																						else
																																						{
																																							t2 = Mathf.Abs(x3 - 2.159f - x4) / (magnitude2 * Mathf.Cos(theta));
																																							num2 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(theta) * t2 + g * t2 * t2 / 2);
																																							if (num2 >= y3 - 0.485f && num2 <= y3 - 0.464f)
																																							{
																																								state = "Dive_F";
																																								xM = 2.159f;
																																								yM = num2;
																																								TimeRecive = t2;
																																							}
																																							else
																																							{
																																								t2 = Mathf.Abs(x3 - 2.163f - x4) / (magnitude2 * Mathf.Cos(theta));
																																								num2 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(theta) * t2 + g * t2 * t2 / 2);
																																								if (num2 >= y3 - 0.485f && num2 <= y3 - 0.464f)
																																								{
																																									state = "Dive_F";
																																									xM = 2.163f;
																																									yM = num2;
																																									TimeRecive = t2;
																																								}
																																							}
																																						}
																																					}
																																				}
																																			}
																																		}
																																	}
																																}
																																else
																																{
																																	// The 2.195 chain runs 2.195 to 2.26, between 2.192
																																	// (too low) and 2.283 (too high).
																																	t2 = Mathf.Abs(x3 - 2.195f - x4) / (magnitude2 * Mathf.Cos(theta));
																																	num2 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(theta) * t2 + g * t2 * t2 / 2);
																																	if (num2 >= y3 - 0.485f && num2 <= y3 - 0.464f)
																																	{
																																		state = "Dive_F";
																																		xM = 2.195f;
																																		yM = num2;
																																		TimeRecive = t2;
																																	}
																																	else
																																	{
																																		t2 = Mathf.Abs(x3 - 2.218f - x4) / (magnitude2 * Mathf.Cos(theta));
																																		num2 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(theta) * t2 + g * t2 * t2 / 2);
																																		if (num2 >= y3 - 0.485f && num2 <= y3 - 0.464f)
																																		{
																																			state = "Dive_F";
																																			xM = 2.218f;
																																			yM = num2;
																																			TimeRecive = t2;
																																		}
																																		else
																																		{
																																			t2 = Mathf.Abs(x3 - 2.227f - x4) / (magnitude2 * Mathf.Cos(theta));
																																			num2 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(theta) * t2 + g * t2 * t2 / 2);
																																			if (num2 >= y3 - 0.485f && num2 <= y3 - 0.464f)
																																			{
																																				state = "Dive_F";
																																				xM = 2.227f;
																																				yM = num2;
																																				TimeRecive = t2;
																																			}
																																			else
																																			{
																																				t2 = Mathf.Abs(x3 - 2.233f - x4) / (magnitude2 * Mathf.Cos(theta));
																																				num2 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(theta) * t2 + g * t2 * t2 / 2);
																																				if (num2 >= y3 - 0.485f && num2 <= y3 - 0.464f)
																																				{
																																					state = "Dive_F";
																																					xM = 2.233f;
																																					yM = num2;
																																					TimeRecive = t2;
																																				}
																																				else
																																				{
																																					t2 = Mathf.Abs(x3 - 2.251f - x4) / (magnitude2 * Mathf.Cos(theta));
																																					num2 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(theta) * t2 + g * t2 * t2 / 2);
																																					if (num2 >= y3 - 0.485f && num2 <= y3 - 0.464f)
																																					{
																																						state = "Dive_F";
																																						xM = 2.251f;
																																						yM = num2;
																																						TimeRecive = t2;
																																					}
																																					else
																																					{
																																						t2 = Mathf.Abs(x3 - 2.247f - x4) / (magnitude2 * Mathf.Cos(theta));
																																						num2 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(theta) * t2 + g * t2 * t2 / 2);
																																						if (num2 >= y3 - 0.485f && num2 <= y3 - 0.464f)
																																						{
																																							state = "Dive_F";
																																							xM = 2.247f;
																																							yM = num2;
																																							TimeRecive = t2;
																																						}
																																						else
																																						{
																																							t2 = Mathf.Abs(x3 - 2.26f - x4) / (magnitude2 * Mathf.Cos(theta));
																																							num2 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(theta) * t2 + g * t2 * t2 / 2);
																																							if (num2 >= y3 - 0.485f && num2 <= y3 - 0.464f)
																																							{
																																								state = "Dive_F";
																																								xM = 2.26f;
																																								yM = num2;
																																								TimeRecive = t2;
																																							}
																																						}
																																					}
																																				}
																																			}
																																		}
																																	}
																																}
																															}
																														}
																														else
																														{
																															// Below 2.283's band, 2.407 is sampled. Above it
																															// comes 2.34; below it, 2.452.
																															t2 = Mathf.Abs(x3 - 2.407f - x4) / (magnitude2 * Mathf.Cos(theta));
																															num2 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(theta) * t2 + g * t2 * t2 / 2);
																															if (num2 >= y3 - 0.485f && num2 <= y3 - 0.464f)
																															{
																																state = "Dive_F";
																																xM = 2.407f;
																																yM = num2;
																																TimeRecive = t2;
																															}
																															else if (num2 > y3 - 0.464f)
																															{
																																// 2.34 splits into the 2.281 chain (above) and the
																																// 2.346 chain (below).
																																t2 = Mathf.Abs(x3 - 2.34f - x4) / (magnitude2 * Mathf.Cos(theta));
																																num2 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(theta) * t2 + g * t2 * t2 / 2);
																																if (num2 >= y3 - 0.485f && num2 <= y3 - 0.464f)
																																{
																																	state = "Dive_F";
																																	xM = 2.34f;
																																	yM = num2;
																																	TimeRecive = t2;
																																}
																																else if (num2 > y3 - 0.464f)
																																{
																																	// The 2.281 chain runs 2.281 to 2.331, just inside
																																	// 2.283 where the ball was too low.
																																	t2 = Mathf.Abs(x3 - 2.281f - x4) / (magnitude2 * Mathf.Cos(theta));
																																	num2 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(theta) * t2 + g * t2 * t2 / 2);
																																	if (num2 >= y3 - 0.485f && num2 <= y3 - 0.464f)
																																	{
																																		state = "Dive_F";
																																		xM = 2.281f;
																																		yM = num2;
																																		TimeRecive = t2;
																																	}
																																	else
																																	{
																																		t2 = Mathf.Abs(x3 - 2.3f - x4) / (magnitude2 * Mathf.Cos(theta));
																																		num2 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(theta) * t2 + g * t2 * t2 / 2);
																																		if (num2 >= y3 - 0.485f && num2 <= y3 - 0.464f)
																																		{
																																			state = "Dive_F";
																																			xM = 2.3f;
																																			yM = num2;
																																			TimeRecive = t2;
																																		}
																																		else
																																		{
																																			t2 = Mathf.Abs(x3 - 2.317f - x4) / (magnitude2 * Mathf.Cos(theta));
																																			num2 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(theta) * t2 + g * t2 * t2 / 2);
																																			if (num2 >= y3 - 0.485f && num2 <= y3 - 0.464f)
																																			{
																																				state = "Dive_F";
																																				xM = 2.317f;
																																				yM = num2;
																																				TimeRecive = t2;
																																			}
																																			else
																																			{
																																				t2 = Mathf.Abs(x3 - 2.322f - x4) / (magnitude2 * Mathf.Cos(theta));
																																				num2 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(theta) * t2 + g * t2 * t2 / 2);
																																				if (num2 >= y3 - 0.485f && num2 <= y3 - 0.464f)
																																				{
																																					state = "Dive_F";
																																					xM = 2.322f;
																																					yM = num2;
																																					TimeRecive = t2;
																																				}
																																				else
																																				{
																																					t2 = Mathf.Abs(x3 - 2.326f - x4) / (magnitude2 * Mathf.Cos(theta));
																																					num2 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(theta) * t2 + g * t2 * t2 / 2);
																																					if (num2 >= y3 - 0.485f && num2 <= y3 - 0.464f)
																																					{
																																						state = "Dive_F";
																																						xM = 2.326f;
																																						yM = num2;
																																						TimeRecive = t2;
																																					}
																																					else
																																					{
																																						t2 = Mathf.Abs(x3 - 2.331f - x4) / (magnitude2 * Mathf.Cos(theta));
																																						num2 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(theta) * t2 + g * t2 * t2 / 2);
																																						if (num2 >= y3 - 0.485f && num2 <= y3 - 0.464f)
																																						{
																																							state = "Dive_F";
																																							xM = 2.331f;
																																							yM = num2;
																																							TimeRecive = t2;
																																						}
																																					}
																																				}
																																			}
																																		}
																																	}
																																}
																																else
																																{
																																	// The 2.346 chain runs 2.346 to 2.398, between 2.34
																																	// and 2.407.
																																	t2 = Mathf.Abs(x3 - 2.346f - x4) / (magnitude2 * Mathf.Cos(theta));
																																	num2 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(theta) * t2 + g * t2 * t2 / 2);
																																	if (num2 >= y3 - 0.485f && num2 <= y3 - 0.464f)
																																	{
																																		state = "Dive_F";
																																		xM = 2.346f;
																																		yM = num2;
																																		TimeRecive = t2;
																																	}
																																	else
																																	{
																																		t2 = Mathf.Abs(x3 - 2.363f - x4) / (magnitude2 * Mathf.Cos(theta));
																																		num2 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(theta) * t2 + g * t2 * t2 / 2);
																																		if (num2 >= y3 - 0.485f && num2 <= y3 - 0.464f)
																																		{
																																			state = "Dive_F";
																																			xM = 2.363f;
																																			yM = num2;
																																			TimeRecive = t2;
																																		}
																																		else
																																		{
																																			t2 = Mathf.Abs(x3 - 2.371f - x4) / (magnitude2 * Mathf.Cos(theta));
																																			num2 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(theta) * t2 + g * t2 * t2 / 2);
																																			if (num2 >= y3 - 0.485f && num2 <= y3 - 0.464f)
																																			{
																																				state = "Dive_F";
																																				xM = 2.371f;
																																				yM = num2;
																																				TimeRecive = t2;
																																			}
																																			else
																																			{
																																				t2 = Mathf.Abs(x3 - 2.375f - x4) / (magnitude2 * Mathf.Cos(theta));
																																				num2 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(theta) * t2 + g * t2 * t2 / 2);
																																				if (num2 >= y3 - 0.485f && num2 <= y3 - 0.464f)
																																				{
																																					state = "Dive_F";
																																					xM = 2.375f;
																																					yM = num2;
																																					TimeRecive = t2;
																																				}
																																				else
																																				{
																																					t2 = Mathf.Abs(x3 - 2.378f - x4) / (magnitude2 * Mathf.Cos(theta));
																																					num2 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(theta) * t2 + g * t2 * t2 / 2);
																																					if (num2 >= y3 - 0.485f && num2 <= y3 - 0.464f)
																																					{
																																						state = "Dive_F";
																																						xM = 2.378f;
																																						yM = num2;
																																						TimeRecive = t2;
																																					}
																																					else
																																					{
																																						t2 = Mathf.Abs(x3 - 2.392f - x4) / (magnitude2 * Mathf.Cos(theta));
																																						num2 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(theta) * t2 + g * t2 * t2 / 2);
																																						if (num2 >= y3 - 0.485f && num2 <= y3 - 0.464f)
																																						{
																																							state = "Dive_F";
																																							xM = 2.392f;
																																							yM = num2;
																																							TimeRecive = t2;
																																						}
																																						else
																																						{
																																							t2 = Mathf.Abs(x3 - 2.398f - x4) / (magnitude2 * Mathf.Cos(theta));
																																							num2 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(theta) * t2 + g * t2 * t2 / 2);
																																							if (num2 >= y3 - 0.485f && num2 <= y3 - 0.464f)
																																							{
																																								state = "Dive_F";
																																								xM = 2.398f;
																																								yM = num2;
																																								TimeRecive = t2;
																																							}
																																						}
																																					}
																																				}
																																			}
																																		}
																																	}
																																}
																															}
																															else
																															{
																																// 2.452 is the last split. Above it the 2.418 chain
																																// runs; below it, the 2.459 chain, out to 2.51.
																																t2 = Mathf.Abs(x3 - 2.452f - x4) / (magnitude2 * Mathf.Cos(theta));
																																num2 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(theta) * t2 + g * t2 * t2 / 2);
																																if (num2 >= y3 - 0.485f && num2 <= y3 - 0.464f)
																																{
																																	state = "Dive_F";
																																	xM = 2.452f;
																																	yM = num2;
																																	TimeRecive = t2;
																																}
																																else if (num2 > y3 - 0.464f)
																																{
																																	t2 = Mathf.Abs(x3 - 2.418f - x4) / (magnitude2 * Mathf.Cos(theta));
																																	num2 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(theta) * t2 + g * t2 * t2 / 2);
																																	if (num2 >= y3 - 0.485f && num2 <= y3 - 0.464f)
																																	{
																																		state = "Dive_F";
																																		xM = 2.418f;
																																		yM = num2;
																																		TimeRecive = t2;
																																	}
																																	else
																																	{
																																		t2 = Mathf.Abs(x3 - 2.426f - x4) / (magnitude2 * Mathf.Cos(theta));
																																		num2 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(theta) * t2 + g * t2 * t2 / 2);
																																		if (num2 >= y3 - 0.485f && num2 <= y3 - 0.464f)
																																		{
																																			state = "Dive_F";
																																			xM = 2.426f;
																																			yM = num2;
																																			TimeRecive = t2;
																																		}
																																		else
																																		{
																																			t2 = Mathf.Abs(x3 - 2.432f - x4) / (magnitude2 * Mathf.Cos(theta));
																																			num2 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(theta) * t2 + g * t2 * t2 / 2);
																																			if (num2 >= y3 - 0.485f && num2 <= y3 - 0.464f)
																																			{
																																				state = "Dive_F";
																																				xM = 2.432f;
																																				yM = num2;
																																				TimeRecive = t2;
																																			}
																																			else
																																			{
																																				t2 = Mathf.Abs(x3 - 2.441f - x4) / (magnitude2 * Mathf.Cos(theta));
																																				num2 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(theta) * t2 + g * t2 * t2 / 2);
																																				if (num2 >= y3 - 0.485f && num2 <= y3 - 0.464f)
																																				{
																																					state = "Dive_F";
																																					xM = 2.441f;
																																					yM = num2;
																																					TimeRecive = t2;
																																				}
																																				else
																																				{
																																					t2 = Mathf.Abs(x3 - 2.445f - x4) / (magnitude2 * Mathf.Cos(theta));
																																					num2 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(theta) * t2 + g * t2 * t2 / 2);
																																					if (num2 >= y3 - 0.485f && num2 <= y3 - 0.464f)
																																					{
																																						state = "Dive_F";
																																						xM = 2.445f;
																																						yM = num2;
																																						TimeRecive = t2;
																																					}
																																					else
																																					{
																																						t2 = Mathf.Abs(x3 - 2.448f - x4) / (magnitude2 * Mathf.Cos(theta));
																																						num2 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(theta) * t2 + g * t2 * t2 / 2);
																																						if (num2 >= y3 - 0.485f && num2 <= y3 - 0.464f)
																																						{
																																							state = "Dive_F";
																																							xM = 2.448f;
																																							yM = num2;
																																							TimeRecive = t2;
																																						}
																																					}
																																				}
																																			}
																																		}
																																	}
																																}
																																else
																																{
																																	t2 = Mathf.Abs(x3 - 2.459f - x4) / (magnitude2 * Mathf.Cos(theta));
																																	num2 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(theta) * t2 + g * t2 * t2 / 2);
																																	if (num2 >= y3 - 0.485f && num2 <= y3 - 0.464f)
																																	{
																																		state = "Dive_F";
																																		xM = 2.459f;
																																		yM = num2;
																																		TimeRecive = t2;
																																	}
																																	else
																																	{
																																		t2 = Mathf.Abs(x3 - 2.468f - x4) / (magnitude2 * Mathf.Cos(theta));
																																		num2 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(theta) * t2 + g * t2 * t2 / 2);
																																		if (num2 >= y3 - 0.485f && num2 <= y3 - 0.464f)
																																		{
																																			state = "Dive_F";
																																			xM = 2.468f;
																																			yM = num2;
																																			TimeRecive = t2;
																																		}
																																		else
																																		{
																																			t2 = Mathf.Abs(x3 - 2.473f - x4) / (magnitude2 * Mathf.Cos(theta));
																																			num2 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(theta) * t2 + g * t2 * t2 / 2);
																																			if (num2 >= y3 - 0.485f && num2 <= y3 - 0.464f)
																																			{
																																				state = "Dive_F";
																																				xM = 2.473f;
																																				yM = num2;
																																				TimeRecive = t2;
																																			}
																																			else
																																			{
																																				t2 = Mathf.Abs(x3 - 2.483f - x4) / (magnitude2 * Mathf.Cos(theta));
																																				num2 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(theta) * t2 + g * t2 * t2 / 2);
																																				if (num2 >= y3 - 0.485f && num2 <= y3 - 0.464f)
																																				{
																																					state = "Dive_F";
																																					xM = 2.483f;
																																					yM = num2;
																																					TimeRecive = t2;
																																				}
																																				else
																																				{
																																					t2 = Mathf.Abs(x3 - 2.49f - x4) / (magnitude2 * Mathf.Cos(theta));
																																					num2 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(theta) * t2 + g * t2 * t2 / 2);
																																					if (num2 >= y3 - 0.485f && num2 <= y3 - 0.464f)
																																					{
																																						state = "Dive_F";
																																						xM = 2.49f;
																																						yM = num2;
																																						TimeRecive = t2;
																																					}
																																					else
																																					{
																																						t2 = Mathf.Abs(x3 - 2.495f - x4) / (magnitude2 * Mathf.Cos(theta));
																																						num2 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(theta) * t2 + g * t2 * t2 / 2);
																																						if (num2 >= y3 - 0.485f && num2 <= y3 - 0.464f)
																																						{
																																							state = "Dive_F";
																																							xM = 2.495f;
																																							yM = num2;
																																							TimeRecive = t2;
																																						}
																																						else
																																						{
																																							// 2.51 is the farthest reach in this half. A miss
																																							// there ends the far-dive search with state still
																																							// "Receive".
																																							t2 = Mathf.Abs(x3 - 2.51f - x4) / (magnitude2 * Mathf.Cos(theta));
																																							num2 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(theta) * t2 + g * t2 * t2 / 2);
																																							if (num2 >= y3 - 0.485f && num2 <= y3 - 0.464f)
																																							{
																																								state = "Dive_F";
																																								xM = 2.51f;
																																								yM = num2;
																																								TimeRecive = t2;
																																							}
																																						}
																																					}
																																				}
																																			}
																																		}
																																	}
																																}
																															}
																														}
																													}
																													// This return keeps a far-dive match from being
																													// overwritten by the near-dive chain. It is reached
																													// only after 0.66's dive band missed.
																													if (state == "Dive_F")
																													{
																														return;
																													}
																													// Near-dive chain to the left. Mirror trace: 0.75
																													// gives t2 = 1.125 and num2 = -6.33, far below [y -
																													// 0.21, y + 0.04].
																													t2 = Mathf.Abs(x3 - 0.75f - x4) / (magnitude2 * Mathf.Cos(theta));
																													num2 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(theta) * t2 + g * t2 * t2 / 2);
																													if ((num2 >= y3 - 0.21f && num2 <= y3 + 0.04f))
																													{
																														state = "Dive_F";
																														xM = 0.75f;
																														yM = num2;
																														TimeRecive = t2;
																													}
																													else
																													{
																														t2 = Mathf.Abs(x3 - 0.85f - x4) / (magnitude2 * Mathf.Cos(theta));
																														num2 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(theta) * t2 + g * t2 * t2 / 2);
																														if (num2 >= y3 - 0.25f && num2 <= y3 + 0.02f)
																														{
																															state = "Dive_F";
																															xM = 0.85f;
																															yM = num2;
																															TimeRecive = t2;
																														}
																														else
																														{
																															// 1.0 uses [y - 0.25, y]; in the mirror trace t2 =
																															// 1.0 and num2 = -4.9.
																															t2 = Mathf.Abs(x3 - 1.0f - x4) / (magnitude2 * Mathf.Cos(theta));
																															num2 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(theta) * t2 + g * t2 * t2 / 2);
																															if (num2 >= y3 - 0.25f && num2 <= y3)
																															{
																																state = "Dive_F";
																																xM = 1.0f;
																																yM = num2;
																																TimeRecive = t2;
																															}
																															else
																															{
																																t2 = Mathf.Abs(x3 - 1.1f - x4) / (magnitude2 * Mathf.Cos(theta));
																																num2 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(theta) * t2 + g * t2 * t2 / 2);
																																// From here the upper bounds are double literals, as
																																// in the first half, so each comparison runs in
																																// double precision. The mirror trace gives t2 = 0.95
																																// and num2 = -4.372.
																																if (num2 >= y3 - 0.27f && num2 <= y3 - 0.04)
																																{
																																	state = "Dive_F";
																																	xM = 1.1f;
																																	yM = num2;
																																	TimeRecive = t2;
																																}
																																else
																																{
																																	t2 = Mathf.Abs(x3 - 1.2f - x4) / (magnitude2 * Mathf.Cos(theta));
																																	num2 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(theta) * t2 + g * t2 * t2 / 2);
																																	if (num2 >= y3 - 0.32f && num2 <= y3 - 0.12)
																																	{
																																		state = "Dive_F";
																																		xM = 1.2f;
																																		yM = num2;
																																		TimeRecive = t2;
																																	}
																																	else
																																	{
																																		t2 = Mathf.Abs(x3 - 1.3f - x4) / (magnitude2 * Mathf.Cos(theta));
																																		num2 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(theta) * t2 + g * t2 * t2 / 2);
																																		if (num2 >= y3 - 0.4f && num2 <= y3 - 0.19)
																																		{
																																			state = "Dive_F";
																																			xM = 1.3f;
																																			yM = num2;
																																			TimeRecive = t2;
																																		}
																																		else
																																		{
																																			t2 = Mathf.Abs(x3 - 1.4f - x4) / (magnitude2 * Mathf.Cos(theta));
																																			num2 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(theta) * t2 + g * t2 * t2 / 2);
																																			if (num2 >= y3 - 0.48f && num2 <= y3 - 0.26)
																																			{
																																				state = "Dive_F";
																																				xM = 1.4f;
																																				yM = num2;
																																				TimeRecive = t2;
																																			}
																																			else
																																			{
																																				// 1.5 uses [y - 0.6, y - 0.34]. The floors drop
																																				// below y - 0.485 from here on, and the mirror trace
																																				// gives -2.506.
																																				t2 = Mathf.Abs(x3 - 1.5f - x4) / (magnitude2 * Mathf.Cos(theta));
																																				num2 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(theta) * t2 + g * t2 * t2 / 2);
																																				if (num2 >= y3 - 0.6f && num2 <= y3 - 0.34)
																																				{
																																					state = "Dive_F";
																																					xM = 1.5f;
																																					yM = num2;
																																					TimeRecive = t2;
																																				}
																																				else
																																				{
																																					t2 = Mathf.Abs(x3 - 1.54f - x4) / (magnitude2 * Mathf.Cos(theta));
																																					num2 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(theta) * t2 + g * t2 * t2 / 2);
																																					if (num2 >= y3 - 0.63f && num2 <= y3 - 0.38)
																																					{
																																						state = "Dive_F";
																																						xM = 1.54f;
																																						yM = num2;
																																						TimeRecive = t2;
																																					}
																																					else
																																					{
																																						t2 = Mathf.Abs(x3 - 1.58f - x4) / (magnitude2 * Mathf.Cos(theta));
																																						num2 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(theta) * t2 + g * t2 * t2 / 2);
																																						if (num2 >= y3 - 0.63f && num2 <= y3 - 0.41)
																																						{
																																							state = "Dive_F";
																																							xM = 1.58f;
																																							yM = num2;
																																							TimeRecive = t2;
																																						}
																																						else
																																						{
																																							t2 = Mathf.Abs(x3 - 1.64f - x4) / (magnitude2 * Mathf.Cos(theta));
																																							num2 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(theta) * t2 + g * t2 * t2 / 2);
																																							if (num2 >= y3 - 0.63f && num2 <= y3 - 0.41)
																																							{
																																								state = "Dive_F";
																																								xM = 1.64f;
																																								yM = num2;
																																								TimeRecive = t2;
																																							}
																																							else
																																							{
																																								t2 = Mathf.Abs(x3 - 1.7f - x4) / (magnitude2 * Mathf.Cos(theta));
																																								num2 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(theta) * t2 + g * t2 * t2 / 2);
																																								if (num2 >= y3 - 0.63f && num2 <= y3 - 0.41)
																																								{
																																									state = "Dive_F";
																																									xM = 1.7f;
																																									yM = num2;
																																									TimeRecive = t2;
																																								}
																																								else
																																								{
																																									// From 1.78 every band is [y - 0.63, y - 0.42]. The
																																									// mirror trace gives -1.433 at 1.78 and -1.195 at
																																									// 1.85.
																																									t2 = Mathf.Abs(x3 - 1.78f - x4) / (magnitude2 * Mathf.Cos(theta));
																																									num2 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(theta) * t2 + g * t2 * t2 / 2);
																																									if (num2 >= y3 - 0.63f && num2 <= y3 - 0.42)
																																									{
																																										state = "Dive_F";
																																										xM = 1.78f;
																																										yM = num2;
																																										TimeRecive = t2;
																																									}
																																									else
																																									{
																																										t2 = Mathf.Abs(x3 - 1.85f - x4) / (magnitude2 * Mathf.Cos(theta));
																																										num2 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(theta) * t2 + g * t2 * t2 / 2);
																																										if (num2 >= y3 - 0.63f && num2 <= y3 - 0.42)
																																										{
																																											state = "Dive_F";
																																											xM = 1.85f;
																																											yM = num2;
																																											TimeRecive = t2;
																																										}
																																										else
																																										{
																																											t2 = Mathf.Abs(x3 - 1.93f - x4) / (magnitude2 * Mathf.Cos(theta));
																																											num2 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(theta) * t2 + g * t2 * t2 / 2);
																																											if (num2 >= y3 - 0.63f && num2 <= y3 - 0.42)
																																											{
																																												state = "Dive_F";
																																												xM = 1.93f;
																																												yM = num2;
																																												TimeRecive = t2;
																																											}
																																											else
																																											{
																																												// At 2.0 the mirror trace gives t2 = 0.5 and num2 =
																																												// -0.725, still below y - 0.63.
																																												t2 = Mathf.Abs(x3 - 2.0f - x4) / (magnitude2 * Mathf.Cos(theta));
																																												num2 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(theta) * t2 + g * t2 * t2 / 2);
																																												if (num2 >= y3 - 0.63f && num2 <= y3 - 0.42)
																																												{
																																													state = "Dive_F";
																																													xM = 2.0f;
																																													yM = num2;
																																													TimeRecive = t2;
																																												}
																																												else
																																												{
																																													// The mirror trace ends at 2.08 with t2 = 0.46 and
																																													// num2 = -0.4968, inside the band. The result is
																																													// "Dive_F" with xM 2.08, yM -0.4968 and TimeRecive
																																													// 0.46.
																																													t2 = Mathf.Abs(x3 - 2.08f - x4) / (magnitude2 * Mathf.Cos(theta));
																																													num2 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(theta) * t2 + g * t2 * t2 / 2);
																																													if (num2 >= y3 - 0.63f && num2 <= y3 - 0.42)
																																													{
																																														state = "Dive_F";
																																														xM = 2.08f;
																																														yM = num2;
																																														TimeRecive = t2;
																																													}
																																													else
																																													{
																																														t2 = Mathf.Abs(x3 - 2.15f - x4) / (magnitude2 * Mathf.Cos(theta));
																																														num2 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(theta) * t2 + g * t2 * t2 / 2);
																																														if (num2 >= y3 - 0.63f && num2 <= y3 - 0.42)
																																														{
																																															state = "Dive_F";
																																															xM = 2.15f;
																																															yM = num2;
																																															TimeRecive = t2;
																																														}
																																														else
																																														{
																																															t2 = Mathf.Abs(x3 - 2.21f - x4) / (magnitude2 * Mathf.Cos(theta));
																																															num2 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(theta) * t2 + g * t2 * t2 / 2);
																																															if (num2 >= y3 - 0.63f && num2 <= y3 - 0.42)
																																															{
																																																state = "Dive_F";
																																																xM = 2.21f;
																																																yM = num2;
																																																TimeRecive = t2;
																																															}
																																															else
																																															{
																																																t2 = Mathf.Abs(x3 - 2.28f - x4) / (magnitude2 * Mathf.Cos(theta));
																																																num2 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(theta) * t2 + g * t2 * t2 / 2);
																																																if (num2 >= y3 - 0.63f && num2 <= y3 - 0.42)
																																																{
																																																	state = "Dive_F";
																																																	xM = 2.28f;
																																																	yM = num2;
																																																	TimeRecive = t2;
																																																}
																																																else
																																																{
																																																	t2 = Mathf.Abs(x3 - 2.33f - x4) / (magnitude2 * Mathf.Cos(theta));
																																																	num2 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(theta) * t2 + g * t2 * t2 / 2);
																																																	if (num2 >= y3 - 0.63f && num2 <= y3 - 0.42)
																																																	{
																																																		state = "Dive_F";
																																																		xM = 2.33f;
																																																		yM = num2;
																																																		TimeRecive = t2;
																																																	}
																																																	else
																																																	{
																																																		t2 = Mathf.Abs(x3 - 2.37f - x4) / (magnitude2 * Mathf.Cos(theta));
																																																		num2 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(theta) * t2 + g * t2 * t2 / 2);
																																																		if (num2 >= y3 - 0.63f && num2 <= y3 - 0.42)
																																																		{
																																																			state = "Dive_F";
																																																			xM = 2.37f;
																																																			yM = num2;
																																																			TimeRecive = t2;
																																																		}
																																																		else
																																																		{
																																																			t2 = Mathf.Abs(x3 - 2.41f - x4) / (magnitude2 * Mathf.Cos(theta));
																																																			num2 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(theta) * t2 + g * t2 * t2 / 2);
																																																			if (num2 >= y3 - 0.63f && num2 <= y3 - 0.42)
																																																			{
																																																				state = "Dive_F";
																																																				xM = 2.41f;
																																																				yM = num2;
																																																				TimeRecive = t2;
																																																			}
																																																			else
																																																			{
																																																				t2 = Mathf.Abs(x3 - 2.44f - x4) / (magnitude2 * Mathf.Cos(theta));
																																																				num2 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(theta) * t2 + g * t2 * t2 / 2);
																																																				if (num2 >= y3 - 0.63f && num2 <= y3 - 0.42)
																																																				{
																																																					state = "Dive_F";
																																																					xM = 2.44f;
																																																					yM = num2;
																																																					TimeRecive = t2;
																																																				}
																																																				else
																																																				{
																																																					t2 = Mathf.Abs(x3 - 2.48f - x4) / (magnitude2 * Mathf.Cos(theta));
																																																					num2 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(theta) * t2 + g * t2 * t2 / 2);
																																																					if (num2 >= y3 - 0.63f && num2 <= y3 - 0.42)
																																																					{
																																																						state = "Dive_F";
																																																						xM = 2.48f;
																																																						yM = num2;
																																																						TimeRecive = t2;
																																																					}
																																																					else
																																																					{
																																																						t2 = Mathf.Abs(x3 - 2.5f - x4) / (magnitude2 * Mathf.Cos(theta));
																																																						num2 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(theta) * t2 + g * t2 * t2 / 2);
																																																						if (num2 >= y3 - 0.63f && num2 <= y3 - 0.42)
																																																						{
																																																							state = "Dive_F";
																																																							xM = 2.5f;
																																																							yM = num2;
																																																							TimeRecive = t2;
																																																						}
																																																						else
																																																						{
																																																							t2 = Mathf.Abs(x3 - 2.53f - x4) / (magnitude2 * Mathf.Cos(theta));
																																																							num2 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(theta) * t2 + g * t2 * t2 / 2);
																																																							if (num2 >= y3 - 0.63f && num2 <= y3 - 0.42)
																																																							{
																																																								state = "Dive_F";
																																																								xM = 2.53f;
																																																								yM = num2;
																																																								TimeRecive = t2;
																																																							}
																																																							else
																																																							{
																																																								// 2.55 closes the near-dive chain, and its num2
																																																								// stays for the next test.
																																																								t2 = Mathf.Abs(x3 - 2.55f - x4) / (magnitude2 * Mathf.Cos(theta));
																																																								num2 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(theta) * t2 + g * t2 * t2 / 2);
																																																								if (num2 >= y3 - 0.63f && num2 <= y3 - 0.42)
																																																								{
																																																									state = "Dive_F";
																																																									xM = 2.55f;
																																																									yM = num2;
																																																									TimeRecive = t2;
																																																								}
																																																								else if (num2 < y3 - 0.5f && x4 < x3 - 0.47f)
																																																								{
																																																									// Mirror of the first half's catch-all: below y -
																																																									// 0.5 at 2.55, with the ball more than 0.47 left of
																																																									// the player, only state is set. TimeRecive and yM
																																																									// stay 0, and xM is left unchanged.
																																																									state = "Dive_F";
																																																								}
																																																								else
																																																								{
																																																									// The final fallback samples reach 0.5 to the left,
																																																									// where t2 = |x3 - 0.5 - x4| / |vx|.
																																																									t2 = Mathf.Abs(x3 - 0.5f - x4) / (magnitude2 * Mathf.Cos(theta));
																																																									num2 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(theta) * t2 + g * t2 * t2 / 2);
																																																									// Below y - 0.15 at reach 0.5 gives a forward dive.
																																																									// Otherwise the call ends as "Receive" with
																																																									// TimeRecive 0.
																																																									if (num2 < y3 - 0.15f)
																																																									{
																																																										// xM and TimeRecive are set to 0 for this dive,
																																																										// while yM keeps 0 from the reset.
																																																										state = "Dive_F";
																																																										xM = 0;
																																																										TimeRecive = 0;
																																																									}
																																																								}
																																																							}
																																																						}
																																																					}
																																																				}
																																																			}
																																																		}
																																																	}
																																																}
																																															}
																																														}
																																													}
																																												}
																																											}
																																										}
																																									}
																																								}
																																							}
																																						}
																																					}
																																				}
																																			}
																																		}
																																	}
																																}
																															}
																														}
																													}
																												}
																											}
																										}
																									}
																								}
																							}
																						}
																					}
																				}
																			}
																		}
																	}
																}
															}
														}
													}
												}
											}
										}
									}
								}
							}
						}
					}
				}
			}
			else
			{
				// A ball right of the player in this half ends as "Dive_B" with no time, height or
				// reach written.
				state = "Dive_B";
			}
		}
	}
}
