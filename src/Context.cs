/*
 * Groups citations, entities, cite contexts and two XML elements, plus offset collections for
 * citations and entities. The data-contract members are written when the object is serialised,
 * while both offset collections exist only in memory. The class never creates a collection itself:
 * each one starts null and must be assigned through its setter or its Set or Init method.
 */
using System.Collections.ObjectModel;
using System.Runtime.Serialization;
using System.Xml.Linq;


namespace Telbeno.Lmo.Common
{
    [DataContract]
    public class Context
    {

        [IgnoreDataMember]
        private Collection<RangeOffsetBinder> _citationRangeOffsets;
        [IgnoreDataMember]
        private Collection<RangeOffsetBinder> _entitiesRangeOffsets;
        [IgnoreDataMember]
        private Collection<CiteContext> _citeContexts;
        [IgnoreDataMember]
        private Collection<Entity> _entityList;
        [IgnoreDataMember]
        private Collection<ICitation> _citationList;

        [DataMember]
        public XElement FragmentElements { get; set; }
        [DataMember]
        public XElement CiteContextElements { get; set; }

        [DataMember]
        public Collection<ICitation> Citations
        {
            get { return _citationList; }
            set { _citationList = value; }
        }

        [DataMember]
        public Collection<Entity> Entities
        {
            get { return _entityList; }
            set
            {
                _entityList = value;
            }
        }

        /// <summary>
        /// Adds to whatever collection Entities holds at the time. It throws NullReferenceException
        /// if no collection has been assigned yet.
        /// </summary>
        public void AddEntity(Entity entityToAdd)
        {
            this.Entities.Add(entityToAdd);
        }

        public void SetEntityCollection(Collection<Entity> newList)
        {
            _entityList = newList;
        }

        /// <summary>
        /// Has the same precondition as AddEntity: a citation collection must be assigned first.
        /// </summary>
        public void AddCitation(ICitation citationToAdd)
        {
            _citationList.Add(citationToAdd);
        }

        public void SetCitationCollection(Collection<ICitation> newCitationList)
        {
            _citationList = newCitationList;
        }

        /// <summary>
        /// Computed from the citation collection, and 0 when that collection is null. The empty
        /// setter exists because the data-contract serializer needs a settable member. On read, the
        /// stored count is discarded.
        /// </summary>
        [DataMember]
        public int CitationCount
        {
            get
            {
                if (this._citationList != null)
                    return this._citationList.Count;
                return 0;
            }
            set { }
        }

        /// <summary>
        /// Get-only and never serialised. It is filled only by InitCitationRangeOffsets, so it is
        /// null after deserialisation until that method runs.
        /// </summary>
        [IgnoreDataMember]

        public Collection<RangeOffsetBinder> CitationRangeOffsets
        {
            get { return _citationRangeOffsets; }
        }
        [IgnoreDataMember]
        public Collection<RangeOffsetBinder> EntitiesRangeOffsets
        {
            get { return _entitiesRangeOffsets; }
        }

        [DataMember]
        public Collection<CiteContext> CiteContexts
        {
            get { return _citeContexts; }
            set { _citeContexts = value; }
        }

        public void InitCitationRangeOffsets(Collection<RangeOffsetBinder> value)
        {
            this._citationRangeOffsets = value;
        }

        public void InitEntitiesRangeOffsets(Collection<RangeOffsetBinder> value)
        {
            this._entitiesRangeOffsets = value;   
        }

        public void InitCiteContexts(Collection<CiteContext> value)
        {
           this._citeContexts = value; 
        }
    }
}
