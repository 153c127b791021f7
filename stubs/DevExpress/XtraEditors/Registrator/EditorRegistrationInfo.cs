// Stand-in for DevExpress.XtraEditors.Registrator (DevExpress WinForms): the list of editor kinds by name,
// to which custom editors add themselves.
using System;
using System.Collections.Generic;
using System.Drawing;
using DevExpress.XtraEditors.Drawing;

namespace DevExpress.XtraEditors.Registrator
{
    [AttributeUsage(AttributeTargets.Class)]
    public class UserRepositoryItemAttribute : Attribute
    {
        public UserRepositoryItemAttribute(string registerMethodName)
        {
            RegisterMethodName = registerMethodName;
        }

        public string RegisterMethodName { get; }
    }

    public class EditorClassInfo
    {
        public EditorClassInfo(string name, Type editorType, Type repositoryType, Type viewInfoType, BaseEditPainter painter, bool designTimeVisible, Image image)
        {
            Name = name;
            EditorType = editorType;
            RepositoryType = repositoryType;
            ViewInfoType = viewInfoType;
            Painter = painter;
            DesignTimeVisible = designTimeVisible;
            Image = image;
        }

        public string Name { get; }
        public Type EditorType { get; }
        public Type RepositoryType { get; }
        public Type ViewInfoType { get; }
        public BaseEditPainter Painter { get; }
        public bool DesignTimeVisible { get; }
        public Image Image { get; }
    }

    public class EditorRegistrationInfo
    {
        public static EditorRegistrationInfo Default { get; } = new EditorRegistrationInfo();

        /// <summary>
        /// This list starts empty, while DevExpress fills Default.Editors with its built-in
        /// editors.
        /// </summary>
        public List<EditorClassInfo> Editors { get; } = new List<EditorClassInfo>();
    }
}
