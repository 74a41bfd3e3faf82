/*
 * Runs a cutscene scene. It builds and shows UI_UIManhua, plays its two transitions in turn with
 * sound hooks, and marks the story played in Prefs by scene name. It then counts waitTime down
 * once a second and leaves through callback_skip at zero. callback_skip goes to the main scene or
 * to level willGoToLevel, and sets isBreak so the countdown stops.
 */
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using DG.Tweening;
using ETModel;
using FairyGUI;
using UIDoggame;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class manhuaController : MonoBehaviour
{
	public int willGoToLevel;
	public int waitTime = 0;

	public Text timeBoard;
	public GameObject canvas;
	public bool musicend;
	public Button btnSkip;
	public GameObject spineOBJ;
	private UI_UIManhua uI_UIManhua;

	private bool isBreak;

	void Awake()
	{
		// Created in Awake so that Start can attach hooks to its transitions.
		uI_UIManhua = UI_UIManhua.CreateInstance();
		uI_UIManhua.ShowUI();

	}

	void Start()
	{

		timeBoard.text = waitTime.ToString();

		// Each hook fires at its labelled point in the transition and only plays a sound.
		uI_UIManhua.m_t4.SetHook("tiaoqi1", tiaoqi);
		uI_UIManhua.m_t4.SetHook("tiaoqi2", tiaoqi);
		uI_UIManhua.m_t4.SetHook("tiaoqi3", tiaoqi);
		uI_UIManhua.m_t4.SetHook("tiaoqi4", tiaoqi);
		uI_UIManhua.m_t4.SetHook("ufo", ufo);
		uI_UIManhua.m_t5.SetHook("luan", luan);
		uI_UIManhua.m_t5.SetHook("niaojiao", niaojiao);
		uI_UIManhua.m_t5.SetHook("paizhao", paizhao);

		// After two seconds m_t4 plays, and m_t5 starts from m_t4's completion callback.
		DOTween.Sequence().AppendInterval(2f).AppendCallback(() =>
		{
			uI_UIManhua.m_t4.Play(() =>
			{
				uI_UIManhua.m_t5.Play();
			});

		}).Play();

		if (musicend)
		{
            soundController.instance.StopBGM();
            soundController.instance.PlayingSound("end");
		}
		else
		{
		}

		if (SceneManager.GetActiveScene().name == "ManHua01")
		{
			Prefs.IsStory01Played = true;
		}
		else if (SceneManager.GetActiveScene().name == "ManHua02")
		{
			Prefs.IsStory02Played = true;
		}
		else if (SceneManager.GetActiveScene().name == "Help")
		{
			Prefs.IsHelpPlayed = true;
		}

		StopCoroutine(startTime());
		StartCoroutine(startTime());

		DOTween.Sequence().AppendInterval(3f).AppendCallback(() =>
		{
			btnSkip.gameObject.SetActive(true);
		}).Play();
	}

	void Update()
	{
	}

	private void tiaoqi()
	{
        soundController.instance.PlayingSoundNew("tiaoqi");
    }

    private void ufo()
	{
        soundController.instance.PlayingSoundNew("ufox");
    }

    private void luan()
	{
        soundController.instance.PlayingSoundNew("luan");
    }

    private void paizhao()
	{
        soundController.instance.PlayingSoundNew("paizhao");
    }

    private void niaojiao()
	{
        soundController.instance.PlayingSoundNew("niaojiao");
    }


	public IEnumerator startTime()
	{
		// Trace: waitTime 3 shows 2, 1 and 0 at one-second steps and skips on 0. waitTime 0 shows
		// -1 after one second and skips then.
		while (waitTime >= 0)
		{
			if (isBreak) { break; }
			yield return new WaitForSeconds(1);
			if (isBreak) { break; }
			waitTime--;

			timeBoard.text = waitTime.ToString();
		
			if (waitTime <= 0)
			{
				callback_skip();
				break;
			}


		}
	}

	public void callback_skip()
	{
		spineOBJ.SetActive(false);
		canvas.SetActive(false);

		// Makes startTime stop at its next check, so skipping before zero does not lead to a
		// second scene change.
		isBreak = true;

		if (GameController.inst.isFromStoryList)
		{
			GameController.inst.ChangeSceneToMain();
		}
		else
		{
			// willGoToLevel 0 also goes to the main scene. Any other value loads that level by its
			// number as text, so 5 gives "5".
			if (willGoToLevel == 0)
			{
				GameController.inst.ChangeSceneToMain();
			}
			else
			{
				GameController.inst.ChangeSceneToLevel(willGoToLevel.ToString());
			}

		}
	}

}
