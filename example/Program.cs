// Does the engine's part: lays out the scene, then calls the scripts as the engine, physics and taps would.
using System;
using UnityEngine;

// The Player tag is what GameOverManager's CompareTag check matches; every other object here stays
// untagged.
var player = new GameObject { tag = "Player" };
var panel = new GameObject();
// Hidden at first, so the fall report shows whether a collision opened the panel.
panel.SetActive(false);
var cube = new GameObject();
var cubes = new GameObject().AddComponent<CubesManager>();
cubes.player = player;
// Parenting the cube under the CubesManager object puts it among the children that NewRound
// reactivates.
cube.transform.SetParent(cubes.transform);
var ground = new GameObject().AddComponent<GameOverManager>();
ground.SecondLifePanel = panel;
var coin = new GameObject().AddComponent<CoinManager>();
var ads = new GameObject().AddComponent<AdsManager>();
ads.cubesManager = cubes;
ads.gameOverManager = ground;
ads.SecondLifePanel = panel;
ads.Start();

// SendMessage also finds non-public methods, so the scripts' private Unity callbacks can be called
// by name.
coin.SendMessage("LateUpdate");
coin.SendMessage("OnCollisionEnter", new Collision { gameObject = cube });
coin.SendMessage("OnCollisionEnter", new Collision { gameObject = player });
Console.WriteLine($"coin turned {coin.transform.eulerAngles.Y}, taken {!coin.gameObject.activeSelf}, balance {PlayerPrefs.GetInt("balance")}");

ads.ShowInterstitial();
ads.ShowInterstitial();

cube.SetActive(false);
// An untagged object fails the tag check and changes nothing; only the next, player collision
// freezes time and opens the panel.
ground.SendMessage("OnCollisionEnter", new Collision { gameObject = cube });
ground.SendMessage("OnCollisionEnter", new Collision { gameObject = player });
ads.HandleRewardBasedVideoClosed(null, EventArgs.Empty);
Console.WriteLine($"player fell: time scale {Time.timeScale}, second life offered {panel.activeSelf}");

ads.ShowRewardVideo();
Console.WriteLine($"second life: time scale {Time.timeScale}, player at y {player.transform.position.Y}, cube back {cube.activeSelf}");
