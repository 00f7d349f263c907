/*
 * Small working replacement for TextPic, the outside UI component that IconText derives from,
 * written from IconText's use of it: a Text that keeps one Image in its pool for each listed icon
 * whose name stands in the text, sized font size times scale, and disables the images it does not
 * need. Marking the vertices dirty updates the images.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class TextPic : Text
{
    public class IconName
    {
        public string name;
        public Sprite sprite;
        public float scale;
    }

    public IconName[] inspectorIconList;

    protected List<Image> m_ImagesPool = new List<Image>();

    public override void SetVerticesDirty()
    {
        base.SetVerticesDirty();
        UpdateQuadImage();
    }

    protected virtual void UpdateQuadImage()
    {
        int used = 0;
        if (inspectorIconList != null)
        {
            foreach (IconName icon in inspectorIconList)
            {
                if (!text.Contains(icon.name))
                {
                    continue;
                }
                if (used == m_ImagesPool.Count)
                {
                    m_ImagesPool.Add(new GameObject(icon.name).AddComponent<Image>());
                }
                Image image = m_ImagesPool[used++];
                image.enabled = true;
                image.sprite = icon.sprite;
                float size = fontSize * icon.scale;
                image.rectTransform.sizeDelta = new Vector2(size, size);
            }
        }
        for (int i = used; i < m_ImagesPool.Count; i++)
        {
            m_ImagesPool[i].enabled = false;
        }
    }
}
