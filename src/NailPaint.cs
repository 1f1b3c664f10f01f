/*
 * Drives a nail-decorating screen for a five-finger hand. Picking a finger zooms the hand onto it,
 * and a chain of tool grids then applies shape, polish, white texture, colour, pattern, stickers,
 * gems and bows. Each step enables the tk2dButton for the next one, so the tools unlock in order:
 * shapes, then matte or glitter, then white texture, pattern, sticker, gems and bow. Grids slide
 * in to local x 3.48 and out to x 5.8 at the same y. sel_finger, set when a finger is picked,
 * indexes the per-finger arrays that later steps change, and Next_btn_func zooms back out so
 * another finger can be picked.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class NailPaint : MonoBehaviour
{
	/// <summary>
	/// Sets each of the first five outer focus rings spinning one way and each inner ring the
	/// opposite way, in an endless linear loop, so both arrays need at least five entries. It then
	/// marks every finger as not yet picked.
	/// </summary>
	private void Start()
	{
		for (int i = 0; i < 5; i++)
		{
			iTween.RotateBy(this.OutterFocuss[i], iTween.Hash(new object[]
			{
				"z",
				-10f,
				"easetype",
				iTween.EaseType.linear,
				"looptype",
				iTween.LoopType.loop,
				"speed",
				100f
			}));
			iTween.RotateBy(this.InnerFocuss[i], iTween.Hash(new object[]
			{
				"z",
				10f,
				"easetype",
				iTween.EaseType.linear,
				"looptype",
				iTween.LoopType.loop,
				"speed",
				100f
			}));
		}
		for (int j = 0; j < this._OffFingerBtn.Length; j++)
		{
			this._OffFingerBtn[j] = false;
		}
		DorbeVan.HideAddBanner();
	}

	private void Update()
	{
		// Escape, which is also the Android back key, returns to scene 1. SceneNumber is set first
		// so its value is already in place when LoadingScene is loaded by name.
		if (Input.GetKeyDown(KeyCode.Escape))
		{
			LoadingScene.SceneNumber = 1;
			Application.LoadLevel("LoadingScene");
		}
	}

	/// <summary>
	/// n is a 1-based finger number: for n = 3 it marks _OffFingerBtn[2], sets sel_finger to 2 and
	/// later shows brushcol[2]. As an iterator it only runs when started as a coroutine. Every
	/// branch follows the same pattern: lock the rings button, tween HAND over 0.5 s to a pose
	/// framing that finger, and unlock the shapes button. After 1 s it shows the brush with only
	/// that finger's colour object, then hides the brush after one more second.
	/// </summary>
	private IEnumerator finger_zoom_fun(int n)
	{
		this._OffFingerBtn[n - 1] = true;
		this.sel_finger = n - 1;
		// All rings are hidden while zoomed in. Next_btn_func shows them again, except for fingers
		// already picked.
		foreach (GameObject outer in this.OutterFocuss)
		{
			outer.SetActive(false);
		}
		foreach (GameObject inner in this.InnerFocuss)
		{
			inner.SetActive(false);
		}
		if (n == 1)
		{
			// delf counts zoom-ins across calls. The block at the end of this method brings in
			// nxtl once the count reaches 5.
			this.delf++;
			GameObject.Find("NailRings").GetComponent<tk2dButton>().enabled = false;
			iTween.MoveTo(GameObject.Find("HAND"), iTween.Hash(new object[]
			{
				"x",
				2.7f,
				"y",
				-9.1f,
				"easetype",
				iTween.EaseType.easeInOutBounce,
				"islocal",
				true,
				"time",
				0.5f
			}));
			iTween.ScaleTo(GameObject.Find("HAND"), iTween.Hash(new object[]
			{
				"x",
				0.89827f,
				"y",
				0.89827f,
				"easetype",
				iTween.EaseType.easeInOutBounce,
				"islocal",
				true,
				"time",
				0.5f
			}));
			iTween.RotateTo(GameObject.Find("HAND"), iTween.Hash(new object[]
			{
				"z",
				-14.109f,
				"easetype",
				iTween.EaseType.easeInOutBounce,
				"islocal",
				true,
				"time",
				0.5f
			}));
			GameObject.Find("NailShapes").GetComponent<tk2dButton>().enabled = true;
			yield return new WaitForSeconds(1f);
			this.Brush.SetActive(true);
			this.brushcol[0].SetActive(true);
			this.brushcol[1].SetActive(false);
			this.brushcol[2].SetActive(false);
			this.brushcol[3].SetActive(false);
			this.brushcol[4].SetActive(false);
			yield return new WaitForSeconds(1f);
			this.Brush.SetActive(false);
		}
		if (n == 2)
		{
			this.delf++;
			GameObject.Find("NailRings").GetComponent<tk2dButton>().enabled = false;
			iTween.MoveTo(GameObject.Find("HAND"), iTween.Hash(new object[]
			{
				"x",
				-4.7f,
				"y",
				-8.4f,
				"easetype",
				iTween.EaseType.easeInOutBounce,
				"islocal",
				true,
				"time",
				0.5f
			}));
			iTween.ScaleTo(GameObject.Find("HAND"), iTween.Hash(new object[]
			{
				"x",
				0.90818f,
				"y",
				0.90818f,
				"easetype",
				iTween.EaseType.easeInOutBounce,
				"islocal",
				true,
				"time",
				0.5f
			}));
			iTween.RotateTo(GameObject.Find("HAND"), iTween.Hash(new object[]
			{
				"z",
				-18.644f,
				"easetype",
				iTween.EaseType.easeInOutBounce,
				"islocal",
				true,
				"time",
				0.5f
			}));
			GameObject.Find("NailShapes").GetComponent<tk2dButton>().enabled = true;
			yield return new WaitForSeconds(1f);
			this.brushcol[3].SetActive(false);
			this.brushcol[4].SetActive(false);
			this.brushcol[0].SetActive(false);
			this.brushcol[2].SetActive(false);
			this.Brush.SetActive(true);
			this.brushcol[1].SetActive(true);
			yield return new WaitForSeconds(1f);
			this.Brush.SetActive(false);
		}
		if (n == 3)
		{
			this.delf++;
			GameObject.Find("NailRings").GetComponent<tk2dButton>().enabled = false;
			iTween.MoveTo(GameObject.Find("HAND"), iTween.Hash(new object[]
			{
				"x",
				-6.94f,
				"y",
				-8.7f,
				"easetype",
				iTween.EaseType.easeInOutBounce,
				"islocal",
				true,
				"time",
				0.5f
			}));
			iTween.ScaleTo(GameObject.Find("HAND"), iTween.Hash(new object[]
			{
				"x",
				1.01192f,
				"y",
				1.01192f,
				"easetype",
				iTween.EaseType.easeInOutBounce,
				"islocal",
				true,
				"time",
				0.5f
			}));
			iTween.RotateTo(GameObject.Find("HAND"), iTween.Hash(new object[]
			{
				"z",
				2.648f,
				"easetype",
				iTween.EaseType.easeInOutBounce,
				"islocal",
				true,
				"time",
				0.5f
			}));
			GameObject.Find("NailShapes").GetComponent<tk2dButton>().enabled = true;
			yield return new WaitForSeconds(1f);
			this.brushcol[3].SetActive(false);
			this.brushcol[4].SetActive(false);
			this.brushcol[0].SetActive(false);
			this.brushcol[1].SetActive(false);
			this.Brush.SetActive(true);
			this.brushcol[2].SetActive(true);
			yield return new WaitForSeconds(1f);
			this.Brush.SetActive(false);
		}
		if (n == 4)
		{
			this.delf++;
			GameObject.Find("NailRings").GetComponent<tk2dButton>().enabled = false;
			iTween.MoveTo(GameObject.Find("HAND"), iTween.Hash(new object[]
			{
				"x",
				-9.62f,
				"y",
				-1.06f,
				"easetype",
				iTween.EaseType.easeInOutBounce,
				"islocal",
				true,
				"time",
				0.5f
			}));
			iTween.ScaleTo(GameObject.Find("HAND"), iTween.Hash(new object[]
			{
				"x",
				0.81246f,
				"y",
				0.81246f,
				"easetype",
				iTween.EaseType.easeInOutBounce,
				"islocal",
				true,
				"time",
				0.5f
			}));
			iTween.RotateTo(GameObject.Find("HAND"), iTween.Hash(new object[]
			{
				"z",
				2.648f,
				"easetype",
				iTween.EaseType.easeInOutBounce,
				"islocal",
				true,
				"time",
				0.5f
			}));
			GameObject.Find("NailShapes").GetComponent<tk2dButton>().enabled = true;
			yield return new WaitForSeconds(1f);
			this.brushcol[4].SetActive(false);
			this.brushcol[0].SetActive(false);
			this.brushcol[1].SetActive(false);
			this.brushcol[2].SetActive(false);
			this.Brush.SetActive(true);
			this.brushcol[3].SetActive(true);
			yield return new WaitForSeconds(1f);
			this.Brush.SetActive(false);
		}
		// Finger 5 has no rotation tween, so the hand keeps its current z rotation while it moves
		// and shrinks to 0.51.
		if (n == 5)
		{
			this.delf++;
			GameObject.Find("NailRings").GetComponent<tk2dButton>().enabled = false;
			iTween.MoveTo(GameObject.Find("HAND"), iTween.Hash(new object[]
			{
				"x",
				7.3f,
				"y",
				3.8616f,
				"easetype",
				iTween.EaseType.easeInOutBounce,
				"islocal",
				true,
				"time",
				0.5f
			}));
			iTween.ScaleTo(GameObject.Find("HAND"), iTween.Hash(new object[]
			{
				"x",
				0.5103299f,
				"y",
				0.5103299f,
				"easetype",
				iTween.EaseType.easeInOutBounce,
				"islocal",
				true,
				"time",
				0.5f
			}));
			GameObject.Find("NailShapes").GetComponent<tk2dButton>().enabled = true;
			yield return new WaitForSeconds(1f);
			this.brushcol[0].SetActive(false);
			this.brushcol[1].SetActive(false);
			this.brushcol[2].SetActive(false);
			this.brushcol[3].SetActive(false);
			this.Brush.SetActive(true);
			this.brushcol[4].SetActive(true);
			yield return new WaitForSeconds(1f);
			this.Brush.SetActive(false);
		}
		// This check runs after the branch's two 1 s waits, so nxtl slides in about 2 s after the
		// fifth zoom-in.
		if (this.delf == 5)
		{
			iTween.MoveTo(GameObject.Find("nxtl"), iTween.Hash(new object[]
			{
				"x",
				-2.3f,
				"y",
				2.57f,
				"easetype",
				iTween.EaseType.easeInOutBounce,
				"islocal",
				true,
				"time",
				0.5f
			}));
			iTween.ScaleTo(GameObject.Find("nxtl"), iTween.Hash(new object[]
			{
				"x",
				0.5f,
				"y",
				0.5f,
				"easetype",
				iTween.EaseType.easeInOutBounce,
				"islocal",
				true,
				"time",
				1f
			}));
		}
	}

	/// <summary>
	/// Applies the n-th shape to all five nails at once, not only the selected finger. n is
	/// 1-based, so n = 2 uses NailsShape[1] and NailsShade[1]. Each nail renderer, its matching
	/// "(1)" sprite mask and its shade get the same sprite, which keeps each mask outline in step
	/// with the visible nail. The method then unlocks the matte and glitter buttons and copies
	/// sel_finger into etds, which NailColor reads.
	/// </summary>
	private void Nail_Shape_Func(int n)
	{
		GameObject.Find("nail-1").GetComponent<SpriteRenderer>().sprite = this.NailsShape[n - 1];
		GameObject.Find("nail-2").GetComponent<SpriteRenderer>().sprite = this.NailsShape[n - 1];
		GameObject.Find("nail-3").GetComponent<SpriteRenderer>().sprite = this.NailsShape[n - 1];
		GameObject.Find("nail-4").GetComponent<SpriteRenderer>().sprite = this.NailsShape[n - 1];
		GameObject.Find("nail-5").GetComponent<SpriteRenderer>().sprite = this.NailsShape[n - 1];
		GameObject.Find("nail-1 (1)").GetComponent<SpriteMask>().sprite = this.NailsShape[n - 1];
		GameObject.Find("nail-2 (1)").GetComponent<SpriteMask>().sprite = this.NailsShape[n - 1];
		GameObject.Find("nail-3 (1)").GetComponent<SpriteMask>().sprite = this.NailsShape[n - 1];
		GameObject.Find("nail-4 (1)").GetComponent<SpriteMask>().sprite = this.NailsShape[n - 1];
		GameObject.Find("nail-5 (1)").GetComponent<SpriteMask>().sprite = this.NailsShape[n - 1];
		GameObject.Find("nail_shade1").GetComponent<SpriteRenderer>().sprite = this.NailsShade[n - 1];
		GameObject.Find("nail_shade2").GetComponent<SpriteRenderer>().sprite = this.NailsShade[n - 1];
		GameObject.Find("nail_shade3").GetComponent<SpriteRenderer>().sprite = this.NailsShade[n - 1];
		GameObject.Find("nail_shade4").GetComponent<SpriteRenderer>().sprite = this.NailsShade[n - 1];
		GameObject.Find("nail_shade5").GetComponent<SpriteRenderer>().sprite = this.NailsShade[n - 1];
		GameObject.Find("NailMatte").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find("NailGlitter").GetComponent<tk2dButton>().enabled = true;
		this.etds = this.sel_finger;
	}

	/// <summary>
	/// c is 1-based: c = 4 stores color[3] in sp1 and sets sel_nail_paint to 3. etds is updated
	/// only by Nail_Shape_Func. The brush colour object used here therefore belongs to the finger
	/// that was selected when a shape was last chosen, or index 0 before any shape.
	/// </summary>
	public void NailColor(int c)
	{
		this.sp1 = this.color[c - 1];
		this.brushcol[this.etds].GetComponent<Mask_Script>().sprite_pass();
		this.sel_nail_paint = c - 1;
		this.Brush.SetActive(true);
	}

	/// <summary>
	/// Slides the shape grid in and locks the shapes button. The button stays locked until the next
	/// zoom-in in finger_zoom_fun re-enables it.
	/// </summary>
	private void NailShapbtn()
	{
		iTween.MoveTo(GameObject.Find("NailShapGrid"), iTween.Hash(new object[]
		{
			"x",
			3.48f,
			"y",
			2.451113f,
			"easetype",
			iTween.EaseType.spring,
			"islocal",
			true,
			"time",
			0.1
		}));
		GameObject.Find("NailShapes").GetComponent<tk2dButton>().enabled = false;
	}

	/// <summary>
	/// Swaps to the matte grid: the glitter and shape grids go out, and the matte grid comes in
	/// after 0.5 s. After 1 s more, the glitter button unlocks together with the white-texture
	/// button. Keeping glitter locked for those 1.5 s means a glitter swap cannot start in the
	/// middle of this one.
	/// </summary>
	private IEnumerator NailMath_func()
	{
		GameObject.Find("NailGlitter").GetComponent<tk2dButton>().enabled = false;
		iTween.MoveTo(GameObject.Find("NailGlitterGrid"), iTween.Hash(new object[]
		{
			"x",
			5.8f,
			"y",
			2.451113f,
			"easetype",
			iTween.EaseType.spring,
			"islocal",
			true,
			"time",
			0.1f
		}));
		iTween.MoveTo(GameObject.Find("NailShapGrid"), iTween.Hash(new object[]
		{
			"x",
			5.8f,
			"y",
			2.451113f,
			"easetype",
			iTween.EaseType.spring,
			"islocal",
			true,
			"time",
			0.1f
		}));
		yield return new WaitForSeconds(0.5f);
		iTween.MoveTo(GameObject.Find("NailMattGrid"), iTween.Hash(new object[]
		{
			"x",
			3.48f,
			"y",
			2.451113f,
			"easetype",
			iTween.EaseType.spring,
			"islocal",
			true,
			"time",
			0.1f
		}));
		yield return new WaitForSeconds(1f);
		GameObject.Find("NailGlitter").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find("NailWhiteTexture").GetComponent<tk2dButton>().enabled = true;
	}

	/// <summary>
	/// Mirrors the matte swap. Matte is locked, the shape and matte grids go out, and the glitter
	/// grid comes in after 0.5 s. The matte and white-texture buttons unlock after 1 s more.
	/// </summary>
	private IEnumerator NailGlitter_fun()
	{
		GameObject.Find("NailMatte").GetComponent<tk2dButton>().enabled = false;
		iTween.MoveTo(GameObject.Find("NailShapGrid"), iTween.Hash(new object[]
		{
			"x",
			5.8f,
			"y",
			2.451113f,
			"easetype",
			iTween.EaseType.spring,
			"islocal",
			true,
			"time",
			0.1f
		}));
		iTween.MoveTo(GameObject.Find("NailMattGrid"), iTween.Hash(new object[]
		{
			"x",
			5.8f,
			"y",
			2.451113f,
			"easetype",
			iTween.EaseType.spring,
			"islocal",
			true,
			"time",
			0.1f
		}));
		yield return new WaitForSeconds(0.5f);
		iTween.MoveTo(GameObject.Find("NailGlitterGrid"), iTween.Hash(new object[]
		{
			"x",
			3.48f,
			"y",
			2.451113f,
			"easetype",
			iTween.EaseType.spring,
			"islocal",
			true,
			"time",
			0.1f
		}));
		yield return new WaitForSeconds(1f);
		GameObject.Find("NailMatte").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find("NailWhiteTexture").GetComponent<tk2dButton>().enabled = true;
	}

	/// <summary>
	/// Switches the selected finger from pattern to white texture by hiding its pattern sprite and
	/// showing its texture sprite. Every object tagged "lip" must carry a BoxCollider, because its
	/// collider is disabled without a null check. The matte, glitter and pattern buttons are locked
	/// while the other grids leave. After 1 s the texture grid comes in and only the pattern button
	/// unlocks again.
	/// </summary>
	private IEnumerator WhiteText_btn()
	{
		GameObject[] objs = GameObject.FindGameObjectsWithTag("lip");
		foreach (GameObject obj in objs)
		{
			obj.GetComponent<BoxCollider>().enabled = false;
		}
		GameObject.Find("NailMatte").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("NailGlitter").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("NailPattern").GetComponent<tk2dButton>().enabled = false;
		this.Brush.SetActive(false);
		this.patternsobj[this.sel_finger].GetComponent<SpriteRenderer>().enabled = false;
		this.nail_textures[this.sel_finger].GetComponent<SpriteRenderer>().enabled = true;
		iTween.MoveTo(GameObject.Find("NailMattGrid"), iTween.Hash(new object[]
		{
			"x",
			5.8f,
			"y",
			2.451113f,
			"easetype",
			iTween.EaseType.spring,
			"islocal",
			true,
			"time",
			0.1f
		}));
		iTween.MoveTo(GameObject.Find("NailGlitterGrid"), iTween.Hash(new object[]
		{
			"x",
			5.8f,
			"y",
			2.451113f,
			"easetype",
			iTween.EaseType.spring,
			"islocal",
			true,
			"time",
			0.1f
		}));
		iTween.MoveTo(GameObject.Find("NailPatternGrid"), iTween.Hash(new object[]
		{
			"x",
			5.8f,
			"y",
			2.451113f,
			"easetype",
			iTween.EaseType.spring,
			"islocal",
			true,
			"time",
			0.1f
		}));
		yield return new WaitForSeconds(1f);
		iTween.MoveTo(GameObject.Find("WhiteTetureGrid"), iTween.Hash(new object[]
		{
			"x",
			3.48f,
			"y",
			2.451113f,
			"easetype",
			iTween.EaseType.spring,
			"islocal",
			true,
			"time",
			0.1f
		}));
		GameObject.Find("NailPattern").GetComponent<tk2dButton>().enabled = true;
	}

	/// <summary>
	/// t is 1-based: t = 1 puts WhiteTextures[0] on the selected finger's texture. The colour
	/// palette is then shown and handed to RotationManager as the object it rotates.
	/// </summary>
	private void whitetext_func(int t)
	{
		this.nail_textures[this.sel_finger].GetComponent<SpriteRenderer>().sprite = this.WhiteTextures[t - 1];
		this.color_pallet.SetActive(true);
		GameObject.Find("RotationManager").GetComponent<RotationManager>().object_to_be_rotated = this.color_pallet;
	}

	/// <summary>
	/// Tints the selected finger's texture and the first 23 grid thumbnails with clrs[n - 1], so
	/// the thumbnails share the chosen colour. grid_w_textures therefore needs at least 23 entries.
	/// Example: n = 2 applies clrs[1] to all of them.
	/// </summary>
	private void color_function(int n)
	{
		this.nail_textures[this.sel_finger].GetComponent<SpriteRenderer>().color = this.clrs[n - 1];
		for (int i = 0; i < 23; i++)
		{
			this.grid_w_textures[i].GetComponent<SpriteRenderer>().color = this.clrs[n - 1];
		}
	}

	/// <summary>
	/// Hides the selected finger's white texture and the palette, which is the reverse of the swap
	/// in WhiteText_btn. It sends the matte, glitter and texture grids out, then brings the pattern
	/// grid in after 0.5 s. After 1 s more it unlocks the white-texture and sticker buttons.
	/// </summary>
	private IEnumerator NailPattern_btn()
	{
		GameObject.Find("NailWhiteTexture").GetComponent<tk2dButton>().enabled = false;
		this.nail_textures[this.sel_finger].GetComponent<SpriteRenderer>().enabled = false;
		this.color_pallet.SetActive(false);
		iTween.MoveTo(GameObject.Find("NailMattGrid"), iTween.Hash(new object[]
		{
			"x",
			5.8f,
			"y",
			2.451113f,
			"easetype",
			iTween.EaseType.spring,
			"islocal",
			true,
			"time",
			0.1f
		}));
		iTween.MoveTo(GameObject.Find("NailGlitterGrid"), iTween.Hash(new object[]
		{
			"x",
			5.8f,
			"y",
			2.451113f,
			"easetype",
			iTween.EaseType.spring,
			"islocal",
			true,
			"time",
			0.1f
		}));
		iTween.MoveTo(GameObject.Find("WhiteTetureGrid"), iTween.Hash(new object[]
		{
			"x",
			5.8f,
			"y",
			2.451113f,
			"easetype",
			iTween.EaseType.spring,
			"islocal",
			true,
			"time",
			0.1f
		}));
		yield return new WaitForSeconds(0.5f);
		iTween.MoveTo(GameObject.Find("NailPatternGrid"), iTween.Hash(new object[]
		{
			"x",
			3.48f,
			"y",
			2.451113f,
			"easetype",
			iTween.EaseType.spring,
			"islocal",
			true,
			"time",
			0.1f
		}));
		yield return new WaitForSeconds(1f);
		GameObject.Find("NailWhiteTexture").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find("NailSticker").GetComponent<tk2dButton>().enabled = true;
	}

	/// <summary>
	/// Shows the pattern sprite on the selected finger and sets it from the 1-based p; for example,
	/// p = 5 uses Patterns[4].
	/// </summary>
	private void NailPattern_func(int p)
	{
		this.patternsobj[this.sel_finger].GetComponent<SpriteRenderer>().enabled = true;
		this.patternsobj[this.sel_finger].GetComponent<SpriteRenderer>().sprite = this.Patterns[p - 1];
	}

	/// <summary>
	/// Shows zoom_ins, hides the palette, and locks the sticker, texture and pattern buttons. The
	/// texture and pattern grids go out, and the sticker grid comes in after 0.5 s. No button is
	/// unlocked here; picking a sticker is what unlocks the gems button.
	/// </summary>
	private IEnumerator NailSticker_btn()
	{
		this.zoom_ins.SetActive(true);
		this.color_pallet.SetActive(false);
		GameObject.Find("NailSticker").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("NailWhiteTexture").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("NailPattern").GetComponent<tk2dButton>().enabled = false;
		iTween.MoveTo(GameObject.Find("WhiteTetureGrid"), iTween.Hash(new object[]
		{
			"x",
			5.8f,
			"y",
			2.451113f,
			"easetype",
			iTween.EaseType.spring,
			"islocal",
			true,
			"time",
			0.1f
		}));
		iTween.MoveTo(GameObject.Find("NailPatternGrid"), iTween.Hash(new object[]
		{
			"x",
			5.8f,
			"y",
			2.451113f,
			"easetype",
			iTween.EaseType.spring,
			"islocal",
			true,
			"time",
			0.1f
		}));
		yield return new WaitForSeconds(0.5f);
		iTween.MoveTo(GameObject.Find("NailStickerGrid"), iTween.Hash(new object[]
		{
			"x",
			3.48f,
			"y",
			2.451113f,
			"easetype",
			iTween.EaseType.spring,
			"islocal",
			true,
			"time",
			0.1f
		}));
	}

	/// <summary>
	/// Loads the prefab named "sticker_" plus n from Resources, so n = 3 loads "sticker_3" and
	/// prefabs must follow that naming. Instantiate is given the selected nail's position, but that
	/// position is then replaced with this component's x and y at z -5. Parenting to Hand makes the
	/// sticker follow later hand tweens, including the zoom-out in Next_btn_func. The sticker is
	/// also recorded in stickers_lst and made the RotationManager target.
	/// </summary>
	public void stickers_but_fun(int n)
	{
		GameObject.Find("NailGems").GetComponent<tk2dButton>().enabled = true;
		string objectname = "sticker_" + n;
		GameObject sticker = UnityEngine.Object.Instantiate(Resources.Load(objectname), this.nails[this.sel_finger].transform.position, Quaternion.identity) as GameObject;
		sticker.transform.position = new Vector3(this.transform.position.x, this.transform.position.y, -5f);
		sticker.transform.parent = this.Hand.gameObject.transform;
		this.stickers_lst.Add(sticker);
		GameObject.Find("RotationManager").GetComponent<RotationManager>().object_to_be_rotated = sticker;
	}

	/// <summary>
	/// Locks the gems button, sends the sticker grid out and brings the gems grid in 1 s later.
	/// </summary>
	private IEnumerator Gems_btn()
	{
		GameObject.Find("NailGems").GetComponent<tk2dButton>().enabled = false;
		iTween.MoveTo(GameObject.Find("NailStickerGrid"), iTween.Hash(new object[]
		{
			"x",
			5.8f,
			"y",
			2.451113f,
			"easetype",
			iTween.EaseType.spring,
			"islocal",
			true,
			"time",
			0.1f
		}));
		yield return new WaitForSeconds(1f);
		iTween.MoveTo(GameObject.Find("NailGemsGrid"), iTween.Hash(new object[]
		{
			"x",
			3.48f,
			"y",
			2.451113f,
			"easetype",
			iTween.EaseType.spring,
			"islocal",
			true,
			"time",
			0.1f
		}));
	}

	/// <summary>
	/// Takes the same swap one step further: the bow button is locked, the gems grid goes out, and
	/// the bow grid comes in after 1 s.
	/// </summary>
	private IEnumerator Bow_btn()
	{
		GameObject.Find("NailBow").GetComponent<tk2dButton>().enabled = false;
		iTween.MoveTo(GameObject.Find("NailGemsGrid"), iTween.Hash(new object[]
		{
			"x",
			5.8f,
			"y",
			2.451113f,
			"easetype",
			iTween.EaseType.spring,
			"islocal",
			true,
			"time",
			0.1f
		}));
		yield return new WaitForSeconds(1f);
		iTween.MoveTo(GameObject.Find("NailBowGrid"), iTween.Hash(new object[]
		{
			"x",
			3.48f,
			"y",
			2.451113f,
			"easetype",
			iTween.EaseType.spring,
			"islocal",
			true,
			"time",
			0.1f
		}));
	}

	/// <summary>
	/// Works like stickers_but_fun, using prefabs named "gem_" plus n. Gems are placed at z -8, a
	/// different depth from stickers and bows at -5. They also go into stickers_lst, and picking
	/// one unlocks the bow button.
	/// </summary>
	public void gems_but_fun(int n)
	{
		GameObject.Find("NailBow").GetComponent<tk2dButton>().enabled = true;
		string objectname = "gem_" + n;
		GameObject gem = UnityEngine.Object.Instantiate(Resources.Load(objectname), this.nails[this.sel_finger].transform.position, Quaternion.identity) as GameObject;
		gem.transform.position = new Vector3(this.transform.position.x, this.transform.position.y, -8f);
		gem.transform.parent = this.Hand.gameObject.transform;
		this.stickers_lst.Add(gem);
		GameObject.Find("RotationManager").GetComponent<RotationManager>().object_to_be_rotated = gem;
	}

	/// <summary>
	/// Slides next_b into view at y 2.42. It then spawns "bow_" plus n the same way as a sticker,
	/// at z -5, and adds it to stickers_lst.
	/// </summary>
	public void bow_but_fun(int n)
	{
		iTween.MoveTo(GameObject.Find("next_b"), iTween.Hash(new object[]
		{
			"x",
			2.17f,
			"y",
			2.42f,
			"easetype",
			iTween.EaseType.spring,
			"islocal",
			true,
			"time",
			0.5f
		}));
		string objectname = "bow_" + n;
		GameObject bow = UnityEngine.Object.Instantiate(Resources.Load(objectname), this.nails[this.sel_finger].transform.position, Quaternion.identity) as GameObject;
		bow.transform.position = new Vector3(this.transform.position.x, this.transform.position.y, -5f);
		bow.transform.parent = this.Hand.gameObject.transform;
		this.stickers_lst.Add(bow);
		GameObject.Find("RotationManager").GetComponent<RotationManager>().object_to_be_rotated = bow;
	}

	/// <summary>
	/// Puts rings[n - 1] on the ring sprite, so n = 1 uses rings[0], and slides the ring grid out
	/// over 0.5 s.
	/// </summary>
	private void ring_but_fun(int n)
	{
		this.ring.GetComponent<SpriteRenderer>().sprite = this.rings[n - 1];
		iTween.MoveTo(GameObject.Find("NailRingsGrid"), iTween.Hash(new object[]
		{
			"x",
			5.8f,
			"y",
			2.451113f,
			"easetype",
			iTween.EaseType.spring,
			"islocal",
			true,
			"time",
			0.5f
		}));
	}

	/// <summary>
	/// Locks the rings button and slides the ring grid in. finger_zoom_fun also locks this button,
	/// and only Next_btn_func unlocks it.
	/// </summary>
	private void ring_btn()
	{
		GameObject.Find("NailRings").GetComponent<tk2dButton>().enabled = false;
		iTween.MoveTo(GameObject.Find("NailRingsGrid"), iTween.Hash(new object[]
		{
			"x",
			3.48f,
			"y",
			2.451113f,
			"easetype",
			iTween.EaseType.spring,
			"islocal",
			true,
			"time",
			0.5f
		}));
	}

	/// <summary>
	/// Ends work on the current finger and returns to the whole-hand view. Contentm slides to local
	/// y 0, next_b and the bow grid leave, and zoom_ins is hidden. HAND tweens back to x 0.21, y
	/// -0.36, scale 0.2 and rotation 0, and the rings button is unlocked again.
	/// </summary>
	private void Next_btn_func()
	{
		iTween.MoveTo(GameObject.Find("Contentm"), iTween.Hash(new object[]
		{
			"y",
			0f,
			"easetype",
			iTween.EaseType.linear,
			"islocal",
			true,
			"time",
			0.5f
		}));
		iTween.MoveTo(GameObject.Find("next_b"), iTween.Hash(new object[]
		{
			"x",
			2.17f,
			"y",
			5f,
			"easetype",
			iTween.EaseType.spring,
			"islocal",
			true,
			"time",
			0.5f
		}));
		this.zoom_ins.SetActive(false);
		iTween.MoveTo(GameObject.Find("NailBowGrid"), iTween.Hash(new object[]
		{
			"x",
			5.8f,
			"y",
			2.451113f,
			"easetype",
			iTween.EaseType.spring,
			"islocal",
			true,
			"time",
			0.5f
		}));
		// Shows every focus ring, then hides the rings of fingers already picked, so only unpicked
		// fingers keep their rings.
		foreach (GameObject outer in this.OutterFocuss)
		{
			outer.SetActive(true);
		}
		foreach (GameObject inner in this.InnerFocuss)
		{
			inner.SetActive(true);
		}
		for (int j = 0; j < this._OffFingerBtn.Length; j++)
		{
			if (this._OffFingerBtn[j])
			{
				this.OutterFocuss[j].SetActive(false);
				this.InnerFocuss[j].SetActive(false);
			}
		}
		iTween.MoveTo(GameObject.Find("HAND"), iTween.Hash(new object[]
		{
			"x",
			0.21f,
			"y",
			-0.36f,
			"easetype",
			iTween.EaseType.linear,
			"islocal",
			true,
			"time",
			1f
		}));
		iTween.ScaleTo(GameObject.Find("HAND"), iTween.Hash(new object[]
		{
			"x",
			0.2f,
			"y",
			0.2f,
			"easetype",
			iTween.EaseType.linear,
			"islocal",
			true,
			"time",
			1f
		}));
		iTween.RotateTo(GameObject.Find("HAND"), iTween.Hash(new object[]
		{
			"z",
			0f,
			"easetype",
			iTween.EaseType.easeInOutBounce,
			"islocal",
			true,
			"time",
			0.5f
		}));
		GameObject.Find("NailRings").GetComponent<tk2dButton>().enabled = true;
		// Removes the Items_Drag component from placed items found by the tags "stickert", "gems"
		// and "BOWS"; items without these tags keep theirs.
		GameObject[] stickers = GameObject.FindGameObjectsWithTag("stickert");
		foreach (GameObject sticker in stickers)
		{
			UnityEngine.Object.Destroy(sticker.GetComponent<Items_Drag>());
		}
		GameObject[] gems = GameObject.FindGameObjectsWithTag("gems");
		foreach (GameObject gem in gems)
		{
			UnityEngine.Object.Destroy(gem.GetComponent<Items_Drag>());
		}
		GameObject[] bows = GameObject.FindGameObjectsWithTag("BOWS");
		foreach (GameObject bow in bows)
		{
			UnityEngine.Object.Destroy(bow.GetComponent<Items_Drag>());
		}
		iTween.MoveTo(GameObject.Find("next_b"), iTween.Hash(new object[]
		{
			"x",
			2.1f,
			"y",
			5f,
			"easetype",
			iTween.EaseType.spring,
			"islocal",
			true,
			"time",
			0.5f
		}));
	}

	/// <summary>
	/// Moves on to scene 8 through the loading scene, setting SceneNumber first as Update does for
	/// scene 1.
	/// </summary>
	private void Next_S()
	{
		LoadingScene.SceneNumber = 8;
		Application.LoadLevel("LoadingScene");
	}

	public GameObject focusses;

	/// <summary>
	/// Number of zoom-ins so far; reaching 5 brings in the nxtl object.
	/// </summary>
	public int delf;

	public GameObject Hand;

	/// <summary>
	/// Indexed by finger (0 to 4), in step with InnerFocuss and _OffFingerBtn.
	/// </summary>
	public GameObject[] OutterFocuss;

	public GameObject[] InnerFocuss;

	public List<GameObject> nails = new List<GameObject>();

	public List<GameObject> nails_shades_lst = new List<GameObject>();

	public List<GameObject> nails_w_shades_lst = new List<GameObject>();

	public List<GameObject> appearent_nails = new List<GameObject>();

	public List<GameObject> del_focuses = new List<GameObject>();

	public Sprite[] NailsShape;

	public Sprite[] NailsShade;

	public Sprite[] color;

	public Sprite sp1;

	/// <summary>
	/// Finger index captured when a shape is chosen; NailColor uses it to pick the brushcol entry.
	/// </summary>
	public int etds;

	/// <summary>
	/// Holds every spawned sticker, gem and bow.
	/// </summary>
	private List<GameObject> stickers_lst = new List<GameObject>();

	private List<GameObject> Gems_lst = new List<GameObject>();

	private List<GameObject> Bow_lst = new List<GameObject>();

	/// <summary>
	/// One flag per finger, set when that finger is zoomed in. Next_btn_func keeps the focus rings
	/// of flagged fingers hidden.
	/// </summary>
	private bool[] _OffFingerBtn = new bool[5];

	public GameObject Brush;

	/// <summary>
	/// One brush colour object per finger, indexed like sel_finger. finger_zoom_fun leaves exactly
	/// one of the first five active.
	/// </summary>
	public GameObject[] brushcol;

	public Sprite[] WhiteTextures;

	public Sprite[] Patterns;

	public GameObject[] patternsobj;

	/// <summary>
	/// 0-based index of the last polish chosen in NailColor.
	/// </summary>
	public int sel_nail_paint;

	public GameObject ring;

	private int ring_n;

	public Sprite[] rings;

	/// <summary>
	/// 0-based index of the finger last zoomed in, equal to the finger number minus 1. It indexes
	/// patternsobj, nail_textures and nails.
	/// </summary>
	private int sel_finger;

	public GameObject[] nail_textures;

	public GameObject[] grid_w_textures;

	public GameObject color_pallet;

	/// <summary>
	/// Tint colours, chosen 1-based by color_function.
	/// </summary>
	public Color[] clrs;

	public GameObject zoom_ins;

	public GameObject zoom_tex;
}
