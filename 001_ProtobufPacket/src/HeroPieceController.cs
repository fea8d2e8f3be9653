/*
 * Shows a hero's collection of pieces. Every slot starts grey, and each piece the hero owns lights
 * its slot using the table's PieceIndex. When the owned count equals the number of table entries
 * for this hero, the slot containers are hidden and the final image is shown. The first time that
 * happens, a first-show packet is sent. Init must be called before Open, or Open does nothing.
 */
using UnityEngine;
using Care;
using System.Collections.Generic;
using Games.Table;
using ProtobufPacket;
using Games.LogicObj;
using System;

public class HeroPieceController : MonoBehaviour {

    /// <summary>
    /// greyPiece and piece are parallel lists: entry i of each is the dim and lit picture of the
    /// same slot, reached by PieceIndex minus one.
    /// </summary>
    public List<GameObject> greyPiece = new List<GameObject>();
    public List<GameObject> piece = new List<GameObject>();
    public TweenGroup tg;
    public GameObject final;
    public UISprite m_FinalBG;

    private Hero m_hero;

    public void Init(Hero hero)
    {
        m_hero = hero;
    }

    public void Open()
    {
        if (m_hero == null)
        {
            return;
        }

        for(int i = 0; i < piece.Count; ++i)
        {
            if (piece[i] == null || piece[i].transform.parent == null)
            {
                continue;
            }
            piece[i].transform.parent.gameObject.SetActive(true);
            piece[i].gameObject.SetActive(false);
            greyPiece[i].gameObject.SetActive(true);
        }
        final.SetActive(false);

        for(int i = 0; i < m_hero.Piece.Count; ++i)
        {
            Tab_HeroPiece heroPiece = TableManager.GetHeroPieceByID(m_hero.Piece[i], 0);
            if (heroPiece == null)
            {
                continue;
            }
            // PieceIndex is 1-based, so index 1 maps to list entry 0. Zero, negative or
            // past-the-end indexes are ignored.
            if(heroPiece.PieceIndex > 0 &&
                heroPiece.PieceIndex <= piece.Count)
            {
                piece[heroPiece.PieceIndex - 1].SetActive(true);
                greyPiece[heroPiece.PieceIndex - 1].SetActive(false);
               
            }
        }
        this.gameObject.SetActive(true);
        
        // Counts the table entries whose first record carries this hero's id, which gives the
        // total number of pieces the hero can collect.
        var item = TableManager.GetHeroPiece().GetEnumerator();
        int count = 0;
        while (item.MoveNext())
        {
            if (item.Current.Value[0].HeroId == m_hero.HeroId)
                count++;
        }

        // With all pieces owned, e.g. 4 of 4, the per-slot view gives way to the final image.
        if(m_hero.Piece.Count == (int)count)
        {
            if (m_hero.Firstshow == false)
            {
                OnFirstShow();
            }
            for (int i = 0; i < piece.Count; ++i)
            {
                if (piece[i] != null && piece[i].transform.parent != null)
                {
                    piece[i].transform.parent.gameObject.SetActive(false);
                }
            }
            final.SetActive(true);
        }
    }

    public void Close()
    {
        this.gameObject.SetActive(false);
    }

    public void OnClickActive()
    {
        CG_HERO_ACTIVATE_PAK packet = new CG_HERO_ACTIVATE_PAK();
        packet.data.HeroId =  m_hero.HeroId;
        packet.SendPacket();
    }

    public void OnFirstShow()
    {
        CG_HERO_FIRST_SHOW_PAK packet = new CG_HERO_FIRST_SHOW_PAK();
        packet.data.HeroId = m_hero.HeroId;
        packet.SendPacket();
        // Setting the flag locally keeps a later Open from sending the packet again.
        m_hero.Firstshow = true;
    }
}
